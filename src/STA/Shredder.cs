using System;
using SELVONOR;

internal partial class Module1
{
	internal static unsafe bool STA_DoSchredder(TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, int iWipeLevel, sbyte* pDrives, bool* pbAbort, bool bSilent)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgSchredder dlg = new GUIDlgSchredder())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				if (pSelFiles != null && dwSelFiles > 0)
				{
					dlg.m_pSelFiles = (tag_TLSLngFil*)malloc((ulong)sizeof(tag_TLSLngFil) * dwSelFiles);
					Buffer.MemoryCopy(pSelFiles, dlg.m_pSelFiles, (long)sizeof(tag_TLSLngFil) * dwSelFiles, (long)sizeof(tag_TLSLngFil) * dwSelFiles);
					dlg.m_dwSelFiles = dwSelFiles;
				}
				dlg.m_dwOption = dwOption;
				dlg.m_iWipeLevel = iWipeLevel;
				dlg.m_pDrives = CopyString(pDrives);
				dlg.m_pbGlobalAbort = pbAbort;
				dlg.m_bSilent = bSilent;
				dlg.m_pGUIProp = New<TGUIProp>();
				dlg.m_bFirstInit = true;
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
