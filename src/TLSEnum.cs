/*
 * Gives a native value type 24 bytes, of which one long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct TLSEnum
	{
		long original72;
	}
}
