using SELVONOR;

internal partial class Module1
{
	internal static unsafe bool STA_DoInputKeyGenerator(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, bool* pbAbort)
	{
		bool result = false;
		if (pPassword != null)
		{
			*pPassword = 0;
		}
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgKeyGenerator dlg = new GUIDlgKeyGenerator())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pAbort = pbAbort;
				dlg.m_pResultPwd = pPassword;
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

	internal static unsafe bool STA_DoInputAbout(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIAboutZenritor dlg = new GUIAboutZenritor())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pCaption = pCaption;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = true;
				}
			}
		});
		return result;
	}

	/// <summary>Shows the Donate window; with bShowSure it asks whether to show it again: the answer comes back.</summary>
	internal static unsafe bool STA_DoInputDonate(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, bool bShowSure)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDonate dlg = new GUIDonate())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_bShowSure = bShowSure;
				if (dlg.LSInitializeComponent())
				{
					if (pCaption != null)
					{
						dlg.Text = new string(pCaption);
					}
					dlg.ShowDialog();
					result = dlg.m_bShowNext;
				}
			}
		});
		return result;
	}

	/// <summary>Registers a module of the program by its key; without bShow only when it is not registered yet. True when registered.</summary>
	internal static unsafe bool STA_DoInputDlgInAppReg(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pThisMod, sbyte* pModID, bool bShow)
	{
		bool result = XLS_IsRegOK(pLSOwner, pModID, true);
		if (result && !bShow)
		{
			return result;
		}
		RunOnSta(() =>
		{
			using (GUIDlgInAppReg dlg = new GUIDlgInAppReg())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pThisMod = pThisMod;
				dlg.m_pModID = pModID;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = dlg.m_bRegOK;
				}
			}
		});
		return result;
	}

	/// <summary>Registers the program by name and key; without bShow only when it is not registered yet. True when registered.</summary>
	internal static unsafe bool STA_DoInputDlgRegistry(TLSOwner* pLSOwner, HWND__* hWndOwner, bool bShow)
	{
		bool result = XLS_IsRegOK(pLSOwner, null, true);
		if (result && !bShow)
		{
			return result;
		}
		RunOnSta(() =>
		{
			using (GUIDlgRegistry dlg = new GUIDlgRegistry())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_bShowSure = bShow;
				dlg.LSEvent = tag_TLSEvent.LSEVENT_NONE;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = dlg.LSEvent == tag_TLSEvent.LSEVENT_OK && XLS_IsRegOK(pLSOwner, null, true);
				}
			}
		});
		return result;
	}
}
