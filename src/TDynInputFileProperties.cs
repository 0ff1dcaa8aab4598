/*
 * Reserves 632 bytes for a native value type; its only declared member is a long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 632)]
	internal struct TDynInputFileProperties
	{
		long original26;
	}
}
