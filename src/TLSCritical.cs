/*
 * Reserves 840 bytes for a native value type with one declared long, and nests a separate 16-byte
 * value type with its own long.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 840)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct TLSCritical
	{
		long original48;

		[StructLayout(LayoutKind.Sequential, Size = 16)]
		[CLSCompliant(false)]
		[NativeCppClass]
		public struct IntLSLock
		{
			long original49;
		}
	}
}
