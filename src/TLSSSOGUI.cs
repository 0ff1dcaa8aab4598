/*
 * Gives a native value type 96 bytes, of which one long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	internal struct TLSSSOGUI
	{
		long original105;
	}

}
