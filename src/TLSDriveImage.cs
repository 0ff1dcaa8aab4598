using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 1036)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct TLSDriveImage
	{
		int original69;
	}
}
