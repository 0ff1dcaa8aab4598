using System.Windows.Forms;
using SELVONOR;

internal partial class Module1
{
	/// <summary>A control of a dialog by its name, for what the starter hands the dialog's controls directly (labels, limits, flags).</summary>
	private static T FindControl<T>(Form dlg, string name) where T : Control
	{
		Control[] found = dlg.Controls.Find(name, true);
		return found.Length == 0 ? null : found[0] as T;
	}

	/// <summary>The caption, the info text and the change-system button that the password dialogs take from their starter.</summary>
	private static unsafe void SetPasswordTexts(Form dlg, sbyte* pCaption, sbyte* pAltInfo, bool bAltSymm)
	{
		if (pCaption != null)
		{
			dlg.Text = new string(pCaption);
		}
		if (pAltInfo != null)
		{
			FindControl<Label>(dlg, "lblInfo").Text = new string(pAltInfo);
		}
		FindControl<Button>(dlg, "btnChangeSymmSystem").Visible = bAltSymm;
	}

	internal static unsafe bool STA_DoInputPassword(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, bool bAltSymm, bool bNewLogonDesign)
	{
		bool result = false;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgPassword dlg = new GUIDlgPassword())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pPassword = pPassword;
				dlg.m_dwPasswordSize = dwPasswordSize;
				dlg.m_bNewLogonDesign = bNewLogonDesign;
				dlg.m_LSEvent = tag_TLSEvent.LSEVENT_NONE;
				if (dlg.LSInitializeComponent())
				{
					SetPasswordTexts(dlg, pCaption, pAltInfo, bAltSymm);
					dlg.ShowDialog();
					result = dlg.m_bRetVal;
					if (pbAbort != null)
					{
						*pbAbort = dlg.m_bGlobalAbort;
					}
				}
			}
		});
		return result;
	}

	internal static unsafe bool STA_DoInputPasswordChange(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam, bool bNewLogonDesign)
	{
		bool result = false;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgPasswordChange dlg = new GUIDlgPasswordChange())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pPassword = pPassword;
				dlg.m_dwPasswordSize = dwPasswordSize;
				dlg.m_pEncAlgRegKey = CopyString(pEncAlgRegKey);
				dlg.m_pEncAlgRegNam = CopyString(pEncAlgRegNam);
				dlg.m_bNewLogonDesign = bNewLogonDesign;
				if (dlg.LSInitializeComponent())
				{
					SetPasswordTexts(dlg, pCaption, pAltInfo, bAltSymm);
					dlg.ShowDialog();
					result = dlg.m_bRetVal;
					if (pbAbort != null)
					{
						*pbAbort = dlg.m_bGlobalAbort;
					}
				}
			}
		});
		return result;
	}

	/// <summary>Sets one field of the logon dialog: its text from the caller's buffer, its limit from the buffer's size, its lock and visibility.</summary>
	private static unsafe void SetLogonField(Form dlg, string edit, string label, sbyte* pValue, uint dwSize, bool bLocked, bool bVisible)
	{
		TextBox edt = FindControl<TextBox>(dlg, edit);
		if (pValue != null)
		{
			edt.Text = new string(pValue);
		}
		if (dwSize > 0)
		{
			edt.MaxLength = (int)dwSize - 1;
		}
		edt.Enabled = !bLocked;
		edt.Visible = bVisible;
		FindControl<Label>(dlg, label).Visible = bVisible;
	}

	/// <summary>Room for what a field of the dialog hands back, whatever its length.</summary>
	private static unsafe sbyte* FieldRoom(Form dlg, string edit, sbyte* pCaller)
	{
		return pCaller == null ? null : (sbyte*)malloc((ulong)FindControl<TextBox>(dlg, edit).Text.Length * 4 + 1);
	}

	/// <summary>Copies what a field handed back into the caller's buffer, never more than its size, and frees the room.</summary>
	private static unsafe void CopyField(sbyte* pRoom, sbyte* pCaller, uint dwSize)
	{
		if (pRoom != null && pCaller != null && dwSize > 0)
		{
			uint i = 0;
			while (i < dwSize - 1 && pRoom[i] != 0)
			{
				pCaller[i] = pRoom[i];
				i++;
			}
			pCaller[i] = 0;
			memset(pRoom, 0, strlen(pRoom));
		}
		free(pRoom);
	}

	internal static unsafe bool STA_DoInputLogon(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pUserName, uint dwUserNameSize, sbyte* pPassword, uint dwPasswordSize, sbyte* pDomain, uint dwDomainSize, sbyte* pTokenAlias, uint dwTokenAlias, bool* pbAbort, bool bLockFields, bool bUserVisible, bool bPassVisible, bool bDomainVisible, bool bTokenAliasVisible, sbyte* pAltInfo, sbyte* pCaption)
	{
		bool result = false;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgLogon dlg = new GUIDlgLogon())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pbAbort = pbAbort;
				dlg.m_LSEvent = tag_TLSEvent.LSEVENT_NONE;
				if (dlg.LSInitializeComponent())
				{
					if (pCaption != null)
					{
						dlg.Text = new string(pCaption);
					}
					if (pAltInfo != null)
					{
						FindControl<Label>(dlg, "lblInfo").Text = new string(pAltInfo);
					}
					SetLogonField(dlg, "edtUsername", "stUsername", pUserName, dwUserNameSize, bLockFields, bUserVisible);
					SetLogonField(dlg, "edtPassword", "stPassword", null, dwPasswordSize, false, bPassVisible);
					SetLogonField(dlg, "edtDomain", "stDomain", pDomain, dwDomainSize, bLockFields, bDomainVisible);
					SetLogonField(dlg, "edtTokenAlias", "stTokenAlias", pTokenAlias, dwTokenAlias, false, true);
					FindControl<Button>(dlg, "btnPasswortSichtbar").Visible = bPassVisible;
					FindControl<Button>(dlg, "btnExtKeybd").Visible = bPassVisible;
					FindControl<Panel>(dlg, "pnlTokenAlias").Visible = bTokenAliasVisible;
					// The dialog copies each field whole: it gets room for it here, and the caller gets what fits its buffer
					dlg.FormClosing += (sender, e) =>
					{
						dlg.m_pUserName = FieldRoom(dlg, "edtUsername", pUserName);
						dlg.m_pPassword = FieldRoom(dlg, "edtPassword", pPassword);
						dlg.m_pDomain = FieldRoom(dlg, "edtDomain", pDomain);
						dlg.m_pTokenAlias = FieldRoom(dlg, "edtTokenAlias", pTokenAlias);
					};
					dlg.ShowDialog();
					result = dlg.m_bRetVal;
					if (result)
					{
						CopyField(dlg.m_pUserName, pUserName, dwUserNameSize);
						CopyField(dlg.m_pPassword, pPassword, dwPasswordSize);
						CopyField(dlg.m_pDomain, pDomain, dwDomainSize);
						CopyField(dlg.m_pTokenAlias, pTokenAlias, dwTokenAlias);
					}
					else
					{
						free(dlg.m_pUserName);
						free(dlg.m_pPassword);
						free(dlg.m_pDomain);
						free(dlg.m_pTokenAlias);
					}
				}
			}
		});
		return result;
	}

	internal static unsafe bool STA_DoInputSmartCard(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool bNew, bool* pbAbort, sbyte* pImageName)
	{
		bool result = false;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgDoSmartCard dlg = new GUIDlgDoSmartCard())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pPassword = pPassword;
				dlg.m_dwPasswordSize = dwPasswordSize;
				dlg.m_dwPasswordSizeIN = dwPasswordSize;
				dlg.m_bNew = bNew;
				dlg.m_pbAbort = pbAbort;
				dlg.m_pImageName = CopyString(pImageName);
				dlg.m_plblInfo = CopyString(XLS_TXT_SCARD_INSERT(pLSOwner));
				dlg.m_plblStart = CopyString(XLS_TXT_SCARD_WAIT(pLSOwner));
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = dlg.m_bRetVal;
				}
			}
		});
		return result;
	}
}
