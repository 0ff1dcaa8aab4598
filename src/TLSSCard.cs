/*
 * Reserves 3248 bytes for a public native value type declaring one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 3248)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct TLSSCard
	{
		long original104;
	}

}
