/*
 * Reserves 34004 bytes for a native value type; C# declares only one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 34004)]
	internal struct TDynInputFindFile
	{
		int original27;
	}
}
