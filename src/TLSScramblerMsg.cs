/*
 * Sizes a native value type at 8 bytes, though C# declares one int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct TLSScramblerMsg
	{
		int original108;
	}

}
