/*
 * Gives a native value type 40 bytes, of which one long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct TLSDesktop
	{
		long original55;
	}
}
