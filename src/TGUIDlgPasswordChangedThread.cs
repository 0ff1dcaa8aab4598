/*
 * Fixes a native value type at 104 bytes, with one long declared first.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 104)]
	internal struct TGUIDlgPasswordChangedThread
	{
		long original33;
	}
}
