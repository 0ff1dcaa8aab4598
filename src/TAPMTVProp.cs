/*
 * Fixes a native value type at 280 bytes, with one declared long at its start.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 280)]
	public struct TAPMTVProp
	{
		long original5;
	}
}
