using System;
using System.Windows.Forms;
using SELVONOR;

internal partial class Module1
{
	internal static unsafe bool STA_DoInputCryptProp(TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, bool bAutoClose, bool bStartSSO)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgCryptProp dlg = new GUIDlgCryptProp())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pGUIProp = New<TGUIProp>();
				dlg.m_dwShowOptions = dwShowOptions;
				dlg.m_dwExpandOption = dwExpandOption;
				dlg.m_dwExecOption = dwExecOption;
				dlg.m_bAutoClose = bAutoClose;
				dlg.m_bStartSSO = bStartSSO;
				dlg.m_bOnStartUp = true;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = true;
				}
			}
		});
		return result;
	}

	internal static unsafe bool STA_DoInputCryptIxletra(TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, bool* pbAbort)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgCryptIxletra dlg = new GUIDlgCryptIxletra())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pSelFiles = pSelFiles;
				dlg.m_dwSelFiles = dwSelFiles;
				dlg.m_dwOption = dwOption;
				dlg.m_pbAbort = pbAbort;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = dlg.m_bResult;
				}
			}
		});
		return result;
	}
}
