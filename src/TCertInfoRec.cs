using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	/// <summary>
	/// Fields end at byte 2256 (8 + 2240 of text buffers + two uints), and Size pads to 2712,
	/// leaving 456 spare bytes.
	/// </summary>
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 2712)]
	public unsafe struct TCertInfoRec
	{
		long original12;

		public fixed sbyte szSubject[512];
		public fixed sbyte szIssuer[512];
		public fixed sbyte szSerial[128];
		public fixed sbyte szValidFrom[64];
		public fixed sbyte szValidTo[64];
		public fixed sbyte szEmail[256];
		public fixed sbyte szThumbprint[128];
		public fixed sbyte szAlgorithm[64];

		/// <summary>The certificate's CRL distribution points, one a line.</summary>
		public fixed sbyte szCrlPoints[512];
		public uint dwKeySize;

		/// <summary>0 valid, 1 expired, 2 not yet valid, 3 the file is missing or unreadable, 4 the signature does not verify.</summary>
		public uint dwStatus;
	}
}
