// Stand-in for the native engine's functions of the logon-account and credential-logon dialogs (the light logon
// of a synchronised client and its server). This machine has no light logon and no sync server: both answer no.

internal partial class Module1
{
	/// <summary>Whether the suite logs on "light" (a client whose accounts a server keeps in sync). Not here.</summary>
	internal static unsafe bool FLS_ISLIGHT_LOGON(TLSOwner* owner)
	{
		return false;
	}

	/// <summary>Whether the sync server (null: the one configured) is reached. No network here: it is not.</summary>
	internal static unsafe bool IsSyncServerReachable(TLSOwner* owner, sbyte* pServer)
	{
		return false;
	}
}

// Outside libraries that GUIDlgCredLogon names in its usings (JK's definitions, the LSA interface library);
// nothing of them is used: their namespaces stand here empty.
namespace JKDef
{
}

namespace LSA_IFC_Lib.LSATAN_Def
{
}

internal partial class Module1
{
	/// <summary>Whether the logon shows its SecureID button and its shut-down button (the engine's globals).</summary>
	internal static bool g_bSecureIDVisible;
	internal static bool g_bShutdownVisible;

	/// <summary>What the logon shows: 1 wait for the card, 2 wait, 4 card logon, 8 logon, 0 none.</summary>
	internal static uint g_dwProgressStatus;

	/// <summary>Whether the logon runs on the secure desktop of Winlogon: it does not.</summary>
	internal static unsafe bool IsSecureDesktop(TLSOwner* owner)
	{
		return false;
	}

	/// <summary>Whether the screen saver runs: it does not.</summary>
	internal static unsafe bool IsScreenSaverRunning(TLSOwner* owner)
	{
		return false;
	}

	/// <summary>Keeps the screen on (resets the idle time of the screen saver): nothing to reset here.</summary>
	internal static unsafe bool KeepScreenOn(TLSOwner* owner, bool bActive, uint dwFlags)
	{
		return true;
	}
}
