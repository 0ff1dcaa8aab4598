/*
 * Reserves 4112 bytes for a native value type; C# declares only one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 4112)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct TLSErr
	{
		int original74;
	}
}
