/*
 * Gives a native value type 32 bytes, of which one long is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct TLSFileDataObject
	{
		long original80;
	}
}
