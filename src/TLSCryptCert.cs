using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	/// <summary>
	/// szFile starts at byte 4 and szAlias at 1028, so the fields end at 1284 of 2200.
	/// </summary>
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 2200)]
	public unsafe struct TLSCryptCert
	{
		int original52;

		/// <summary>The certificate's X.509 file.</summary>
		public fixed sbyte szFile[1024];

		/// <summary>The name it is known by in the store.</summary>
		public fixed sbyte szAlias[256];
	}
}
