/*
 * Reserves 5736 bytes for a public native value type declaring one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 5736)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct TLSFile
	{
		long original79;
	}
}
