/*
 * Reserves 1576 bytes for a public native value type declaring one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[UnsafeValueType]
	[StructLayout(LayoutKind.Sequential, Size = 1576)]
	public struct TLSDragSrc
	{
		long original65;
	}
}
