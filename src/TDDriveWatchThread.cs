/*
 * Reserves 904 bytes for a native value type; C# declares just one long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 904)]
	internal struct TDDriveWatchThread
	{
		long original16;
	}
}
