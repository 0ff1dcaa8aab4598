/*
 * Reserves an 800-byte native value type; only its leading int is declared in C#.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 800)]
	public struct TAPMSafeCred
	{
		int original1;
	}
}
