/*
 * Reserves 620 bytes for a native value type; C# declares only one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 620)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct TLSFTPAccess
	{
		int original77;
	}
}
