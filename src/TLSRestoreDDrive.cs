/*
 * Reserves 2472 bytes for a native value type; C# declares just one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 2472)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct TLSRestoreDDrive
	{
		long original102;
	}

}
