/*
 * Reserves 1152 bytes for a native value type; C# declares only one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 1152)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct TLSDriveMount
	{
		int original70;
	}
}
