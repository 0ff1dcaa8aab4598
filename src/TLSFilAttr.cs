/*
 * Gives a native value type 56 bytes, of which one long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 56)]
	internal struct TLSFilAttr
	{
		long original78;
	}
}
