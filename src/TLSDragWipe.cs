/*
 * Reserves 2344 bytes for a public native value type declaring one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 2344)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct TLSDragWipe
	{
		long original67;
	}
}
