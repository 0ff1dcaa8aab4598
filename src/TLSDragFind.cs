/*
 * Reserves 4488 bytes for a public native value type declaring one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4488)]
	public struct TLSDragFind
	{
		long original64;
	}
}
