/*
 * Reserves 648 bytes for a public native value type declaring one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 648)]
	public struct TLSCertNode
	{
		long original45;
	}
}
