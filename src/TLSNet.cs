/*
 * Reserves 760 bytes for a native value type; C# declares just one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 760)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct TLSNet
	{
		long original92;
	}

}
