using System;
using System.Windows.Forms;
using SELVONOR;

internal partial class Module1
{
	/// <summary>The password safe: opens the current key safe with the key handed (pKeyCache, dwKeyCache bytes) and shows it until it is closed. False if the key does not open it.</summary>
	internal static unsafe bool STA_DoInputZenritorSafe(TLSOwner* pLSOwner, HWND__* hWndOwner, bool* pbAbort, sbyte* pKeyCache, uint dwKeyCache)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgSafe dlg = new GUIDlgSafe())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pbAbort = pbAbort;
				dlg.m_pCachePass = pKeyCache == null ? null : NewString(new string(pKeyCache, 0, (int)dwKeyCache));
				dlg.m_pGUIProp = New<TGUIProp>();
				dlg.m_pAPMSafeCred = New<TAPMSafeCred>();
				dlg.m_bGlobalAbort = true;
				if (dlg.LSInitializeComponent())
				{
					Application.Run(dlg);
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}
}
