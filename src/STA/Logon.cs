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
				dlg.m_pLSOwner = ruu(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pPassword = pPassword;
				dlg.m_dwPasswordSize = dwPasswordSize;
				dlg.m_bNewLogonDesign = bNewLogonDesign;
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
					FindControl<Button>(dlg, "btnChangeSymmSystem").Visible = bAltSymm;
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
				dlg.m_pLSOwner = ruu(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pPassword = pPassword;
				dlg.m_dwPasswordSize = dwPasswordSize;
				dlg.m_pEncAlgRegKey = CopyString(pEncAlgRegKey);
				dlg.m_pEncAlgRegNam = CopyString(pEncAlgRegNam);
				dlg.m_bNewLogonDesign = bNewLogonDesign;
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
					FindControl<Button>(dlg, "btnChangeSymmSystem").Visible = bAltSymm;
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
}
