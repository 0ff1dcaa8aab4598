/*
 * Reserves 2344 bytes for a native value type; C# declares only one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 2344)]
	internal struct TAPMSesKey303
	{
		int original4;
	}
}
