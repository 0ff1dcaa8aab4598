/*
 * Reserves 1044 bytes for a native value type; C# declares only one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 1044)]
	internal struct TDynAddDrive
	{
		int original20;
	}
}
