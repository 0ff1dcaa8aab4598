/*
 * Reserves 832 bytes for a public native value type declaring only a long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 832)]
	public struct TDeletedFileInfo
	{
		long original17;
	}
}
