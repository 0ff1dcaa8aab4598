/*
 * Sizes a native value type at 8 bytes, exactly its one declared long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct TLSCryptParam
	{
		long original54;
	}
}
