/*
 * Reserves 143636 bytes for a native value type; C# declares only an int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 143636)]
	internal struct TDynCertificateMgr
	{
		int original21;
	}
}
