using SELVONOR;

internal partial class Module1
{
	internal static unsafe bool STA_DoInputCredProvider(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, uint* pdwCredType, bool bNew, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
	{
		bool result = false;
		uint* pCredType = (uint*)malloc(sizeof(uint));
		*pCredType = pdwCredType == null ? 1u : *pdwCredType;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgCredProvider dlg = new GUIDlgCredProvider())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pPassword = pPassword;
				dlg.m_dwPasswordSize = dwPasswordSize;
				dlg.m_dwPasswordSizeIN = dwPasswordSize;
				dlg.m_pdwCredType = pCredType;
				dlg.m_bNewPass = bNew;
				// The alternatives to the password: the token and the certificate
				dlg.m_bAllowSymm = bAltSymm;
				dlg.m_bAllowHybrid = bAltSymm;
				dlg.m_pImageName = CopyString(pImageName);
				dlg.m_pAltInfo = CopyString(pAltInfo);
				dlg.m_pCaption = CopyString(pCaption);
				dlg.m_pEncAlgRegKey = CopyString(pEncAlgRegKey);
				dlg.m_pEncAlgRegNam = CopyString(pEncAlgRegNam);
				dlg.m_LSEvent = tag_TLSEvent.LSEVENT_NONE;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = dlg.m_bRetVal;
					if (pbAbort != null)
					{
						*pbAbort = dlg.m_bGlobalAbort;
					}
				}
			}
		});
		if (pdwCredType != null)
		{
			*pdwCredType = *pCredType;
		}
		free(pCredType);
		return result;
	}
}
