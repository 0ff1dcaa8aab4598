/*
 * Reserves 5000 bytes for a public native value type declaring one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 5000)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct TLSReg
	{
		long original101;
	}

}
