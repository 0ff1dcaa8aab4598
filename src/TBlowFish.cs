/*
 * Gives a native value type 4952 bytes, although C# declares only one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4952)]
	internal struct TBlowFish
	{
		long original10;
	}
}
