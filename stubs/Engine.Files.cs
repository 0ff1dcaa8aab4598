// Stand-in for the native engine's functions of the file area (file properties, find files, drive images):
// what .NET does in a few lines (find files, delete a file) is done for real; checks against the engine's
// protected drives answer that nothing is protected there; registration always answers refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>Whether the file lies read-only in the engine's protected drive; the stand-in has none.</summary>
	internal static unsafe bool LSCheckIfReadOnlyInAPMPRFS(TLSOwner* owner, sbyte* pFile, bool bQuiet, bool bWrite, bool bRename)
	{
		return false;
	}

	/// <summary>Whether the file lies read-only in the engine's incoming folder; the stand-in has none.</summary>
	internal static unsafe bool LSCheckIfReadOnlyInBELRIRIAIncoming(TLSOwner* owner, sbyte* pFile)
	{
		return false;
	}

	/// <summary>Whether the demo has expired: the stand-in always answers that it has.</summary>
	internal static unsafe bool XLS_CheckDemoExpire(TLSOwner* owner, sbyte* pProductID, bool bShow)
	{
		return true;
	}

	/// <summary>Whether the program still needs registering: always, here.</summary>
	internal static unsafe bool XLS_RegisterNeeded(TLSOwner* owner)
	{
		return true;
	}

	/// <summary>Finds the files under a folder (and its subfolders) whose names match the patterns (separated by ';')
	/// and, where a text is given, that hold it; adds a TAPMFindItem for each to the list; returns how many it added.</summary>
	internal static unsafe uint XLS_FindFiles(TLSOwner* owner, sbyte* pFolder, sbyte* pSearchFor, sbyte* pSearchText, TLSList* pList, bool* pbAbort)
	{
		if (pFolder == null || pList == null || !Directory.Exists(new string(pFolder)))
		{
			return 0;
		}
		string[] patterns = (pSearchFor == null ? "*.*" : new string(pSearchFor)).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
		string text = pSearchText == null ? null : new string(pSearchText);
		uint found = 0;
		var folders = new Stack<string>();
		folders.Push(new string(pFolder));
		while (folders.Count > 0 && !(pbAbort != null && *pbAbort))
		{
			string folder = folders.Pop();
			try
			{
				foreach (string sub in Directory.GetDirectories(folder))
				{
					folders.Push(sub);
				}
				var files = new SortedSet<string>();
				foreach (string pattern in patterns)
				{
					files.UnionWith(Directory.GetFiles(folder, pattern.Trim()));
				}
				foreach (string file in files)
				{
					if (pbAbort != null && *pbAbort)
					{
						break;
					}
					if (!string.IsNullOrEmpty(text) && File.ReadAllText(file, System.Text.Encoding.Default).IndexOf(text, StringComparison.OrdinalIgnoreCase) < 0)
					{
						continue;
					}
					var info = new FileInfo(file);
					TAPMFindItem* item = (TAPMFindItem*)malloc((ulong)sizeof(TAPMFindItem));
					sbyte* name = NewString(file);
					strcpy(item->szFileName, name);
					FreeString(name);
					item->ui64FileSize = (ulong)info.Length;
					item->i64LastWriteTime = info.LastWriteTime.ToFileTime();
					item->dwAttributes = (uint)info.Attributes;
					List_Add(pList, item);
					found++;
				}
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				// A folder or file that cannot be read is passed over, as a search does.
			}
		}
		return found;
	}

	/// <summary>Deletes a file.</summary>
	internal static unsafe bool XLS_DeleteFile(TLSOwner* owner, sbyte* pFile)
	{
		try
		{
			string file = new string(pFile);
			if (!File.Exists(file))
			{
				return false;
			}
			File.SetAttributes(file, FileAttributes.Normal);
			File.Delete(file);
			return true;
		}
		catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
		{
			return false;
		}
	}
}
