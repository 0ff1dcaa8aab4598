using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	/// <summary>
	/// dwIndex follows the 8-byte long at byte 8, and Size pads the block to 96 bytes.
	/// </summary>
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 96)]
	public struct TLSCertItem
	{
		long original44;

		/// <summary>The index of the certificate in the dialog's list of listed certificates.</summary>
		public uint dwIndex;
	}
}
