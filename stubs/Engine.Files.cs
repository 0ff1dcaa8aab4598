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
}
