// Stand-in for the native engine's functions of the file area (file properties, find files, drive images):
// what .NET does in a few lines (find files, delete a file) is done for real; checks against the engine's
// protected drives answer that nothing is protected there; registration always answers refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>Whether the file lies read-only in the engine's protected drive; the stand-in has none.</summary>
	internal static unsafe bool LSCheckIfReadOnlyInAPMPRFS(TLSOwner* owner, sbyte* pFile, bool bQuiet, bool bWrite, bool bRename)
	{
		return false;
	}

	/// <summary>Whether the file lies read-only in the engine's incoming folder; the stand-in has none.</summary>
	internal static unsafe bool LSCheckIfReadOnlyInBELRIRIAIncoming(TLSOwner* owner, sbyte* pFile)
	{
		return false;
	}

	/// <summary>Demo-expiry check: the stand-in always answers refused.</summary>
	internal static unsafe bool XLS_CheckDemoExpire(TLSOwner* owner, sbyte* pProductID, bool bShow)
	{
		return false;
	}

	/// <summary>Opens a page of the program's help; the stand-in has no help to open.</summary>
	internal static unsafe bool LSOpenHelp(TLSOwner* owner, sbyte* pProductID, uint dwTopic, bool bWait)
	{
		return false;
	}

	internal static unsafe sbyte* XLS_TXT_DSGVOLINK(TLSOwner* owner)
	{
		return Text("https://www.example.com/privacy");
	}
}
