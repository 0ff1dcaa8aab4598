using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	/// <summary>
	/// bMove takes bytes 0–3 and LSCryptCert the next 2200, exactly filling Size 2204, so the two
	/// sizes must change together.
	/// </summary>
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 2204)]
	public struct TLSCertForCopy
	{
		/// <summary>Non-zero when the certificate was cut (moved on paste), zero when copied.</summary>
		public int bMove;

		/// <summary>The certificate to paste.</summary>
		public TLSCryptCert LSCryptCert;
	}
}
