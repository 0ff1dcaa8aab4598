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
	internal static unsafe bool ryq(TLSOwner* owner, sbyte* pServer)
	{
		return false;
	}
}
