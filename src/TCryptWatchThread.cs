/*
 * Fixes a native value type at 112 bytes around one declared long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 112)]
	internal struct TCryptWatchThread
	{
		long original14;
	}
}
