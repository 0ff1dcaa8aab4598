/*
 * Fixes a native value type at 56 bytes around one declared long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	internal struct TDDWalkThr
	{
		long original15;
	}
}
