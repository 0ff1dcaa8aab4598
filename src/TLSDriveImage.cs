/*
 * Describes a drive image: display name, image file, drive letter, size, file system and an
 * open-in-Explorer flag, sequential after a leading int inside 1036 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace ZaldeTia
{
	[StructLayout(LayoutKind.Sequential, Size = 1036)]
	[NativeCppClass]
	[UnsafeValueType]
	public unsafe struct TLSDriveImage
	{
		int original69;

		public fixed sbyte szDisplayName[260];

		public fixed sbyte szImageFile[520];

		public sbyte cDriveLetter;

		public uint dwSizeMB;

		public uint dwFileSystem;

		public bool bOpenExplorer;
	}
}
