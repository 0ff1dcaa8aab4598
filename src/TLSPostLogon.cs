/*
 * Holds account ID, user name and domain in fixed byte buffers at offsets 8, 72 and 200, ending at
 * 328 of 448 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 448)]
	public unsafe struct TLSPostLogon
	{
		long original98;
		public fixed sbyte szAccountID[64];
		public fixed sbyte szUserName[128];
		public fixed sbyte szDomain[128];
	}

}
