/*
 * Reserves a 33064-byte native value type whose C# shape is a single int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 33064)]
	internal struct TAPMSesKey
	{
		int original2;
	}
}
