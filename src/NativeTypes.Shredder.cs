using System.Runtime.InteropServices;

namespace ZaldeTia
{
	// The tag of a folder node of the shredder's folder tree: the shell item of the folder (the node's Name holds its path).
	public class TShellItem
	{
		[MarshalAs(UnmanagedType.U1)]
		public bool bValid;

		public unsafe PShellItem* pShellItem;
	}
}
