/*
 * Gives a native value type 128 bytes, of which one long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 128)]
	internal struct TDoFileAPIThrRec
	{
		long original19;
	}
}
