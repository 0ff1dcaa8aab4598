/*
 * Reserves 280 bytes for a native value type; C# declares only one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 280)]
	internal struct TDynInf
	{
		long original24;
	}
}
