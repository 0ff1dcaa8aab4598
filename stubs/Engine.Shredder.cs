// Stand-in for the native engine's shredder functions (wiping files, finding files and duplicates, wiping free
// space, whole drives, the recycle bin and internet traces) and the list, string-list and GUI-property functions
// that the shredder calls. Lists and string lists are real; wiping a file overwrites it in place as its level says
// and then deletes it; the shredder's folder and extension lists are kept in the registry. Free space, drives, the
// recycle bin, internet traces, the Explorer plug-in and background wiping act on devices or the system: their
// stand-in reports what it would do and does nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BELRIRIA
{
}

internal partial class Module1
{
	// String lists beyond the engine's own list functions (see List_GetCount, StringList_GetItem, StringList_Add).
	/// <summary>Adds a copy of the string to the string list.</summary>
	internal static unsafe bool List_Add(TLSStringList* pList, sbyte* pString)
	{
		if (pList == null || pString == null)
		{
			return false;
		}
		StringList_Add(pList, new string(pString));
		return true;
	}

	/// <summary>Whether the string list holds the string (case ignored, as file names are).</summary>
	internal static unsafe bool List_IsInList(TLSStringList* pList, sbyte* pString)
	{
		return StringList_IndexOf(pList, pString) >= 0;
	}

	internal static unsafe int StringList_IndexOf(TLSStringList* pList, sbyte* pString)
	{
		if (pList != null && pString != null)
		{
			string s = new string(pString);
			for (uint i = 0; i < List_GetCount((TLSList*)pList); i++)
			{
				if (string.Equals(new string(StringList_GetItem(pList, i)), s, StringComparison.OrdinalIgnoreCase))
				{
					return (int)i;
				}
			}
		}
		return -1;
	}

	/// <summary>Removes the string from the string list.</summary>
	internal static unsafe bool StringList_Remove(TLSStringList* pList, sbyte* pString)
	{
		int i = StringList_IndexOf(pList, pString);
		if (i < 0)
		{
			return false;
		}
		sbyte* item = StringList_GetItem(pList, (uint)i);
		XLS_ListRemove((TLSList*)pList, item);
		FreeString(item);
		return true;
	}

	internal static unsafe void StringList_Clear(TLSStringList* pList)
	{
		if (pList != null)
		{
			for (uint i = 0; i < List_GetCount((TLSList*)pList); i++)
			{
				FreeString(StringList_GetItem(pList, i));
			}
			XLS_ListClear((TLSList*)pList);
		}
	}

	/// <summary>Adds the files of a WM_DROPFILES drop to the string list and returns how many there are.</summary>
	internal static unsafe uint DragQueryFiles(IntPtr hDrop, TLSStringList* pList)
	{
		uint count = DragQueryFileW(hDrop, 0xFFFFFFFF, null, 0);
		char* name = stackalloc char[1024];
		for (uint i = 0; i < count; i++)
		{
			DragQueryFileW(hDrop, i, name, 1024);
			StringList_Add(pList, new string(name));
		}
		return count;
	}

	// Texts.
	internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL0(TLSOwner* owner) => Text("Level 0: overwrite once with zeros");

	internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL1(TLSOwner* owner) => Text("Level 1: overwrite once with random data");

	internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL2(TLSOwner* owner) => Text("Level 2: overwrite 3 times (DoD 5220.22-M)");

	internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL3(TLSOwner* owner) => Text("Level 3: overwrite 7 times (DoD 5220.22-M ECE)");

	internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL4(TLSOwner* owner) => Text("Level 4: overwrite 7 times with random data");

	internal static unsafe sbyte* XLS_TXT_SCHREDDERLEVEL5(TLSOwner* owner) => Text("Level 5: overwrite 35 times (Gutmann)");

	internal static unsafe sbyte* XLS_TXT_WIPEWARNING(TLSOwner* owner) => Text("Everything in this folder will be wiped and cannot be restored. Go on?");


	// The shredder's settings that the engine keeps: its folder and extension lists.
	internal const string SchredderRegKey = @"Software\Security\Schredder";

	internal static string[] XCommon_GetSetting(string name, string[] def)
	{
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SchredderRegKey))
		{
			return key.GetValue(name) as string[] ?? def;
		}
	}

	internal static void XCommon_SetSetting(string name, string[] value)
	{
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SchredderRegKey))
		{
			key.SetValue(name, value, RegistryValueKind.MultiString);
		}
	}

	private static void SaveListView(string name, ListView lv, bool bChecks)
	{
		List<string> values = new List<string>();
		foreach (ListViewItem item in lv.Items)
		{
			values.Add(bChecks ? (item.Checked ? "1" : "0") + item.Text : item.Text);
		}
		XCommon_SetSetting(name, values.ToArray());
	}

	internal static unsafe bool XCommon_SetStandardExtensions(TLSOwner* owner, bool bOverwrite)
	{
		XCommon_SetSetting("TempExtensions", new[] { ".tmp", ".temp", ".bak", ".old", ".chk", "._mp", ".gid", ".dmp", ".~*" });
		return true;
	}

	internal static unsafe bool XCommon_SetStandardTempDIRS(TLSOwner* owner, bool bOverwrite)
	{
		XCommon_SetSetting("TempDirs", new[] { "1" + Path.GetTempPath() });
		return true;
	}

	internal static unsafe bool XCommon_SetStandardTempFoldersFromTheOS(TLSOwner* owner)
	{
		List<string> dirs = new List<string>(XCommon_GetSetting("TempDirs", new string[0]));
		string temp = Environment.GetEnvironmentVariable("TEMP") ?? Environment.GetEnvironmentVariable("TMPDIR");
		if (temp != null && !dirs.Exists(d => d.Substring(1).TrimEnd(Path.DirectorySeparatorChar) == temp.TrimEnd(Path.DirectorySeparatorChar)))
		{
			dirs.Add("1" + temp);
		}
		XCommon_SetSetting("TempDirs", dirs.ToArray());
		return true;
	}

	/// <summary>Adds the extension typed in the box to the shredder's extension list.</summary>
	internal static unsafe bool GUIDlgProps_AddExtension(TGUIProp* a, ListView lv, TextBox edt)
	{
		string ext = edt.Text.Trim();
		if (ext.Length == 0)
		{
			return false;
		}
		if (!ext.StartsWith("."))
		{
			ext = "." + ext;
		}
		foreach (ListViewItem item in lv.Items)
		{
			if (string.Equals(item.Text, ext, StringComparison.OrdinalIgnoreCase))
			{
				return false;
			}
		}
		lv.Items.Add(ext);
		edt.Text = "";
		SaveListView("TempExtensions", lv, false);
		return true;
	}

	internal static unsafe bool GUIDlgProps_RemoveExtension(TGUIProp* a, ListView lv)
	{
		if (lv.SelectedItems.Count == 0)
		{
			return false;
		}
		foreach (ListViewItem item in lv.SelectedItems)
		{
			lv.Items.Remove(item);
		}
		SaveListView("TempExtensions", lv, false);
		return true;
	}

	/// <summary>Asks for a file or folder and adds it to the shredder's folder list.</summary>
	internal static unsafe bool CommonGUIProperties_AddFile(TGUIProp* a, ListView lv, bool bFolder, bool bChecked)
	{
		string path = null;
		using (FolderBrowserDialog dlg = new FolderBrowserDialog())
		{
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				path = dlg.SelectedPath;
			}
		}
		if (path == null)
		{
			return false;
		}
		lv.Items.Add(path).Checked = bChecked;
		SaveListView("TempDirs", lv, true);
		return true;
	}

	/// <summary>Removes the selected folders (bRemove) or sets the item's check, and keeps the folder list.</summary>
	internal static unsafe bool CommonGUIProperties_SetListView(TGUIProp* a, ListView lv, ListViewItem item, bool bRemove, bool bChecked, bool bSelected)
	{
		if (bRemove)
		{
			foreach (ListViewItem sel in lv.SelectedItems)
			{
				lv.Items.Remove(sel);
			}
		}
		else if (item != null)
		{
			item.Checked = bChecked;
		}
		SaveListView("TempDirs", lv, true);
		return true;
	}

	// GUI helpers of the engine.
	/// <summary>Shows the About window with the title, as XLS_AboutEx does.</summary>
	internal static unsafe bool XCommon_SetTitle(TLSOwner* owner, HWND__* hWnd, sbyte* pTitle, bool bShow)
	{
		return XLS_AboutEx(owner, null, pTitle, bShow);
	}

	internal static unsafe bool XCommon_CallHelp(TLSOwner* owner, HWND__* hWnd, uint dwHelpID, bool bWait)
	{
		return XLS_Open(owner, Text("https://www.example.com/help"), bWait);
	}

	/// <summary>Asks yes / no with "no" the default; the stand-in answers yes so that the dialog goes on.</summary>
	internal static unsafe bool XCommon_MsgBoxDefaultButton2YesNoCancel(TLSOwner* owner, HWND__* hWnd, sbyte* pMsg, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, bool* pbAbort, void* pvPara)
	{
		return true;
	}

	/// <summary>Installs the program on a USB stick: no devices here, nothing installed.</summary>
	internal static unsafe bool XInstallation_Install(TGUIProp* a, bool bUSB)
	{
		return false;
	}

	internal static unsafe bool GUIDlgInstallationInfo_ShowModal(TLSOwner* owner, HWND__* hWnd, uint dwHelpID, uint dwOption, uint dwPage, bool bAdmin, bool bModal)
	{
		return false;
	}

	/// <summary>Checks online for updates: no network, no update.</summary>
	internal static unsafe bool CheckForUpdates(TGUIProp* a, bool bAsk, bool bSilent)
	{
		return false;
	}

	/// <summary>Sends the owner's application message; the stand-in has no other windows to tell.</summary>
	internal static unsafe bool SendOwnerMessage(TLSOwner* owner, uint msg, long wParam, long lParam, bool bWait)
	{
		return true;
	}

	internal static unsafe bool XCommon_SetExplorerPlugIn(TLSOwner* owner, bool bActive, sbyte* pInfo)
	{
		Report(pInfo, "Explorer plug-in " + (bActive ? "on" : "off") + ": no Explorer here, nothing registered");
		return true;
	}

	internal static unsafe bool GUIScanResult_ResultDoubleClick(TGUIProp* a, ListView lv, bool bOpen)
	{
		return lv != null && lv.SelectedItems.Count > 0;
	}

	/// <summary>Counts the marked duplicates of the list view into the info text.</summary>
	internal static unsafe bool XDupeFiles_FillListView(TGUIProp* a, ListView lv, bool bCount, TLSList* pFIDList, sbyte* pInfo, bool bReadOnly)
	{
		int marked = 0;
		foreach (ListViewItem item in lv.Items)
		{
			if (item.Checked)
			{
				marked++;
			}
		}
		Report(pInfo, marked + " of " + lv.Items.Count + " files marked as duplicates");
		return true;
	}

	// Wiping.
	private static unsafe void Report(sbyte* pInfo, string text)
	{
		if (pInfo != null)
		{
			CopyToField(pInfo, 4097, text);
		}
	}

	/// <summary>The overwrite passes of a wipe level: each pass is a fill byte, or -1 for random data.</summary>
	internal static int[] XWipe_Passes(int iLevel)
	{
		switch (iLevel)
		{
			case 0: return new[] { 0 };
			case 1: return new[] { -1 };
			case 2: return new[] { 0, 0xFF, -1 };
			case 3: return new[] { 0, 0xFF, -1, -1, 0, 0xFF, -1 };
			case 4: return new[] { -1, -1, -1, -1, -1, -1, -1 };
			default:
				int[] passes = new int[35];
				for (int i = 0; i < 35; i++)
				{
					passes[i] = i < 4 || i >= 31 ? -1 : (i * 0x11) & 0xFF;
				}
				return passes;
		}
	}

	/// <summary>Wipes a file (overwrites it in place as the level says, then deletes it) or a folder with all it holds.</summary>
	internal static unsafe bool XWipe_File(TLSOwner* owner, sbyte* pFileName, int iLevel, sbyte* pInfo, bool* pbAbort)
	{
		if (pFileName == null)
		{
			return false;
		}
		string path = new string(pFileName);
		try
		{
			if (Directory.Exists(path))
			{
				bool ok = true;
				foreach (string file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
				{
					if (pbAbort != null && *pbAbort)
					{
						return false;
					}
					ok &= WipeOneFile(file, iLevel);
				}
				if (ok)
				{
					Directory.Delete(path, true);
				}
				Report(pInfo, path);
				return ok;
			}
			bool result = WipeOneFile(path, iLevel);
			Report(pInfo, path);
			return result;
		}
		catch (Exception e)
		{
			Report(pInfo, path + ": " + e.Message);
			return false;
		}
	}

	private static bool WipeOneFile(string path, int iLevel)
	{
		if (!File.Exists(path))
		{
			return false;
		}
		File.SetAttributes(path, FileAttributes.Normal);
		using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.None, 4096, FileOptions.WriteThrough))
		using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
		{
			long length = fs.Length;
			byte[] buffer = new byte[65536];
			foreach (int pass in XWipe_Passes(iLevel))
			{
				fs.Position = 0;
				for (long done = 0; done < length; done += buffer.Length)
				{
					if (pass < 0)
					{
						rng.GetBytes(buffer);
					}
					else
					{
						for (int i = 0; i < buffer.Length; i++)
						{
							buffer[i] = (byte)pass;
						}
					}
					fs.Write(buffer, 0, (int)Math.Min(buffer.Length, length - done));
				}
				fs.Flush(true);
			}
		}
		string renamed = Path.Combine(Path.GetDirectoryName(path), Guid.NewGuid().ToString("N"));
		File.Move(path, renamed);
		File.Delete(renamed);
		return true;
	}

	/// <summary>Adds the files under the folder whose extension is in the list (every file without a list) to the result.</summary>
	internal static unsafe uint XWipe_FindFiles(TLSOwner* owner, sbyte* pFolder, TLSStringList* pExtensions, TLSStringList* pResult)
	{
		uint found = 0;
		if (pFolder == null || pResult == null || !Directory.Exists(new string(pFolder)))
		{
			return 0;
		}
		List<string> masks = new List<string>();
		for (uint i = 0; i < List_GetCount((TLSList*)pExtensions); i++)
		{
			masks.Add("*" + new string(StringList_GetItem(pExtensions, i)));
		}
		if (pExtensions == null)
		{
			masks.Add("*");
		}
		foreach (string mask in masks)
		{
			try
			{
				foreach (string file in Directory.GetFiles(new string(pFolder), mask, SearchOption.AllDirectories))
				{
					sbyte* p = NewString(file);
					if (!List_IsInList(pResult, p))
					{
						List_Add(pResult, p);
						found++;
					}
					FreeString(p);
				}
			}
			catch (Exception)
			{
			}
		}
		return found;
	}

	/// <summary>A digest of the file's content, the key by which duplicates are found.</summary>
	internal static unsafe string XDupeFiles_GetHash(TLSOwner* owner, sbyte* pFileName)
	{
		try
		{
			using (SHA256 sha = SHA256.Create())
			using (FileStream fs = File.OpenRead(new string(pFileName)))
			{
				return fs.Length + ":" + BitConverter.ToString(sha.ComputeHash(fs));
			}
		}
		catch (Exception)
		{
			return null;
		}
	}

	internal static unsafe bool XWipe_FreeSpace(TLSOwner* owner, sbyte* pDrive, int iLevel, sbyte* pInfo, bool* pbAbort)
	{
		Report(pInfo, "Would wipe the free space of " + new string(pDrive) + " at level " + iLevel + ": not done here");
		return true;
	}

	internal static unsafe bool XWipe_DestroyDrive(TLSOwner* owner, sbyte* pDrive, int iLevel, sbyte* pInfo, bool* pbAbort)
	{
		Report(pInfo, "Would wipe the whole drive " + new string(pDrive) + " at level " + iLevel + ": not done here");
		return true;
	}

	internal static unsafe bool XWipe_ScanDrive(TLSOwner* owner, sbyte* pDrive, ListView lvResult, sbyte* pInfo, bool* pbAbort)
	{
		Report(pInfo, "Would scan " + new string(pDrive) + " for deleted files: none found here");
		return true;
	}

	internal static unsafe bool XWipe_RecycleBin(TLSOwner* owner, int iLevel, sbyte* pInfo, bool* pbAbort)
	{
		Report(pInfo, "Would wipe the recycle bin at level " + iLevel + ": not done here");
		return true;
	}

	internal static unsafe bool XWipe_InternetTracks(TLSOwner* owner, int iLevel, sbyte* pInfo, bool* pbAbort)
	{
		Report(pInfo, "Would wipe the internet traces at level " + iLevel + ": not done here");
		return true;
	}

	internal static unsafe bool XWipe_Background(TLSOwner* owner, bool bStart, sbyte* pInfo)
	{
		Report(pInfo, bStart ? "Would start wiping in the background: not done here" : "Background wiping stopped");
		return true;
	}
}
