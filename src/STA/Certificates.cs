using System;
using SELVONOR;

internal partial class Module1
{
	internal static unsafe bool STA_DoInputCreateCertificate(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pSubject, sbyte* pEmail, sbyte* pAlias, uint dwSerialNumber, uint dwRSAKeyIndex, uint dwValidTime)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgSelfCert dlg = new GUIDlgSelfCert())
			{
				dlg.m_pLSOwner = ruu(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pSubject = pSubject;
				dlg.m_pEmail = pEmail;
				dlg.m_pAlias = pAlias;
				dlg.m_dwSerialNumber = dwSerialNumber;
				dlg.m_dwRSAKeyIndex = dwRSAKeyIndex;
				dlg.m_dwValidTime = dwValidTime;
				dlg.m_bGlobalAbort = true;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}
}
