using System.IO;
using SELVONOR;

internal partial class Module1
{
	/// <summary>Lists the caller's logon accounts (pLSPostLogon, dwLSPostLogon) and hands back the one chosen in *piSelIndex; the callbacks create and remove accounts in the key file and tell whether the card is still in.</summary>
	internal static unsafe bool STA_DoInputLogonAccounts(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pKeyFile, sbyte* pAccountID, TLSPostLogon* pLSPostLogon, uint dwLSPostLogon, int* piSelIndex, uint* pdwTimeOut, bool* pbAbort, TNETOnNewAccount pNetOnNewAccount, TNETOnRmvAccount pNetOnRmvAccount, TNETIsCardInsert pNetIsCardInsert, object pNetUserData, void* pUserData, bool bAdminRights, bool bNewLogonDesign, sbyte* pCaption)
	{
		bool result = false;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgLogonAccounts dlg = new GUIDlgLogonAccounts())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pKeyFile = pKeyFile;
				dlg.m_pAccountID = pAccountID;
				dlg.m_AccountID = CopyString(pAccountID);
				dlg.m_pLSPostLogon = pLSPostLogon;
				dlg.m_dwLSPostLogon = dwLSPostLogon;
				dlg.m_piSelIndex = piSelIndex;
				dlg.m_pdwTimeOut = pdwTimeOut;
				dlg.m_dwTimeOut = pdwTimeOut == null ? 0 : *pdwTimeOut;
				dlg.m_pbAbort = pbAbort;
				dlg.m_pNetOnNewAccount = pNetOnNewAccount;
				dlg.m_pNetOnRmvAccount = pNetOnRmvAccount;
				dlg.m_pNetIsCardInsert = pNetIsCardInsert;
				dlg.m_pNetUserData = pNetUserData;
				dlg.m_pUserData = pUserData;
				dlg.m_bIsUserWithAdminrightsActive = bAdminRights;
				dlg.m_bWriteProtected = pKeyFile != null && File.Exists(new string(pKeyFile)) && (File.GetAttributes(new string(pKeyFile)) & FileAttributes.ReadOnly) != 0;
				dlg.m_bNewLogonDesign = bNewLogonDesign;
				dlg.m_bGlobalAbort = true;
				if (dlg.LSInitializeComponent())
				{
					if (pCaption != null)
					{
						dlg.Text = new string(pCaption);
					}
					dlg.ShowDialog();
					result = dlg.m_bRetVal;
				}
			}
		});
		return result;
	}
}

internal partial class Module1
{
	/// <summary>The logon of the APM (card) logon: waits for the card and logs on; Esc cancels, the shut-down button ends it.</summary>
	internal static unsafe bool STA_DoInputAPMLogon(TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, bool* pbAbort, void* pvParam)
	{
		bool result = false;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgCredLogon dlg = new GUIDlgCredLogon())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_dwOption = dwOption;
				dlg.m_pvParam = pvParam;
				dlg.m_pbAbort = pbAbort;
				dlg.m_bAllowESCKey = true;
				dlg.m_dwScreenTO = 50;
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
