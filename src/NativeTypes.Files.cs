using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaldeTia
{
	// One file that the engine's search found (PAPMFindItem points at it; TFindItem deletes it with its size).
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 2272)]
	public unsafe struct TAPMFindItem
	{
		public fixed sbyte szFileName[2048];

		public ulong ui64FileSize;

		public long i64LastWriteTime;

		public uint dwAttributes;
	}
}
