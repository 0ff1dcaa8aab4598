/*
 * Fixes a native value type at 152 bytes, with one long declared first.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 152)]
	internal struct TGetHybridSessionKeyThr
	{
		long original36;
	}
}
