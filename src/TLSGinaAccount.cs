/*
 * Reserves 376 bytes for a public native value type declaring one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 376)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct TLSGinaAccount
	{
		int original83;
	}
}
