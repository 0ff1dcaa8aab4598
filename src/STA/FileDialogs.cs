using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>Shows a common dialog on an STA thread; false, and *pbAbort set, when the user cancels.</summary>
	private static unsafe bool ShowCommonDialog(CommonDialog dlg, bool* pbAbort)
	{
		bool ok = false;
		RunOnSta(() => ok = dlg.ShowDialog() == DialogResult.OK);
		if (pbAbort != null)
		{
			*pbAbort = !ok;
		}
		dlg.Dispose();
		return ok;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LSAskSelectDir(TLSOwner* pLSOwner, sbyte* pDirNam, bool* pbAbort, void* pLSStatusHandle)
	{
		FolderBrowserDialog dlg = new FolderBrowserDialog();
		if (pDirNam != null && *pDirNam != 0)
		{
			dlg.SelectedPath = new string(pDirNam);
		}
		string path = null;
		dlg.Disposed += (s, e) => path = dlg.SelectedPath;
		bool ok = ShowCommonDialog(dlg, pbAbort);
		if (ok)
		{
			CopyToField(pDirNam, 260, path);
		}
		return ok;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LSAskSelectFiles(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSStringList* pLSStringList, [MarshalAs(UnmanagedType.U1)] bool bMultiSelect, bool* pbAbort, void* pLSStatusHandle)
	{
		OpenFileDialog dlg = new OpenFileDialog { Multiselect = bMultiSelect };
		bool ok = ShowCommonDialog(dlg, pbAbort);
		if (ok)
		{
			foreach (string file in dlg.FileNames)
			{
				StringList_Add(pLSStringList, file);
			}
		}
		return ok;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LSDoFileSaveAs(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFilExt, bool* pbAbort)
	{
		SaveFileDialog dlg = new SaveFileDialog();
		if (pDefFilExt != null)
		{
			dlg.DefaultExt = new string(pDefFilExt);
		}
		if (pFileName != null && *pFileName != 0)
		{
			dlg.FileName = new string(pFileName);
		}
		bool ok = ShowCommonDialog(dlg, pbAbort);
		if (ok)
		{
			CopyToField(pFileName, 260, dlg.FileName);
		}
		return ok;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LSDoAskFileSaveAs(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFil, bool* pbAbort)
	{
		SaveFileDialog dlg = new SaveFileDialog();
		if (pDefFil != null)
		{
			dlg.FileName = new string(pDefFil);
		}
		bool ok = ShowCommonDialog(dlg, pbAbort);
		if (ok)
		{
			CopyToField(pFileName, 260, dlg.FileName);
		}
		return ok;
	}
}
