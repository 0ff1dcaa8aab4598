/*
 * Fixes a native value type at 24 bytes, though C# declares one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct TDynStpManager
	{
		int original32;
	}
}
