using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	/// <summary>
	/// dwIndex sits at byte 8, leaving 4 padding bytes up to Size 16.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct TLSCheckCertItem
	{
		long original46;

		/// <summary>Its place in the list of certificates checked (the first 8 bytes hold the certificate's file, a string that Module1.DestroyCheckCertItem frees).</summary>
		public uint dwIndex;
	}
}
