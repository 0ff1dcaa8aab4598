using System;
using SELVONOR;

internal partial class Module1
{
	internal static unsafe bool STA_DoInputDlgCertificateMgr(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert** ppLSCryptCertP, uint* pdwCryptCert, TLSStore* pParaLSStore, uint dwCertificateMgrOption, bool* pbAbort, bool bTryOnMemError)
	{
		bool result = false;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgCertmgr dlg = new GUIDlgCertmgr())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_ppLSCryptCert = ppLSCryptCertP;
				dlg.m_pdwCryptCert = pdwCryptCert;
				dlg.m_pLSStore = pParaLSStore;
				dlg.m_dwCertificateMgrOption = dwCertificateMgrOption;
				dlg.m_pAbort = pbAbort;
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
