/*
 * Reserves 143524 bytes for a native value type; its only declared member is an int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 143524)]
	internal struct TDynCheckCertificate
	{
		int original22;
	}
}
