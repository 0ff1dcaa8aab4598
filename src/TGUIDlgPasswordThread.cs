/*
 * Fixes a native value type at 88 bytes, with one long declared first.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 88)]
	internal struct TGUIDlgPasswordThread
	{
		long original34;
	}
}
