// Stand-in for the native engine's functions of the password safe (MODAPMSafe and the safe's share of MODGUI,
// MODLS and MODLSOwner). The safe file is the engine's: here it is a file encrypted with .NET's AES under the
// password that opens it, holding the tree of groups and entries. The key-safe list (the safe files known) and the
// current safe are kept in the registry under the suite's key. The key is changed through the module's password-change
// dialog. The engine's own dialogs (certificate manager, extended settings, USB install, run as) are not here: they
// answer the neutral result that lets the safe go on.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

internal partial class Module1
{
	/// <summary>The engine's record of one node of the safe's tree (its Tag): a group or an entry.</summary>
	internal sealed class SafeItem
	{
		public bool bGroup;
		public string User = "", Password = "", Execute = "", Notes = "";
		public string SSOApplication = "", SSOCaption = "", SSOTab = "";

		public SafeItem Copy()
		{
			return (SafeItem)MemberwiseClone();
		}
	}

	// TAPMSafeCred as the stand-in uses its 800 bytes: [0] opened, [8..] the key as a zero-terminated string.
	private const int SafeKeyOffset = 8, SafeKeyMax = 790;
	private static readonly byte[] SafeMagic = Encoding.ASCII.GetBytes("LSSAFE1");

	private static List<string> safeKeySafes;
	private static string safeCurrent;

	/// <summary>The key-safe list: the safe files the engine knows; <see cref="SafeCurrent"/> is the current one (opened next).</summary>
	internal static List<string> SafeKeySafes
	{
		get { SafeReadKeySafes(); return safeKeySafes; }
	}

	internal static string SafeCurrent
	{
		get { SafeReadKeySafes(); return safeCurrent; }
		set { SafeReadKeySafes(); safeCurrent = value; SafeWriteKeySafes(); }
	}

	/// <summary>Reads the key-safe list and the current safe from the suite's settings key, once.</summary>
	private static void SafeReadKeySafes()
	{
		if (safeKeySafes != null)
		{
			return;
		}
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
		{
			safeKeySafes = new List<string>(key.GetValue("KeySafes") as string[] ?? new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Security", "Safe.lss") });
			safeCurrent = key.GetValue("KeySafe") as string ?? safeKeySafes[0];
		}
	}

	private static void SafeWriteKeySafes()
	{
		using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
		{
			key.SetValue("KeySafes", safeKeySafes.ToArray(), RegistryValueKind.MultiString);
			key.SetValue("KeySafe", safeCurrent);
		}
	}

	/// <summary>The safe file the tree shown was read from: the one written.</summary>
	private static string SafeOpened;

	/// <summary>Hands the safe's credentials the key that opens the safe file.</summary>
	internal static unsafe void APMSafeSetKey(TAPMSafeCred* pAPMSafeCred, sbyte* pKey)
	{
		if (pAPMSafeCred == null)
		{
			return;
		}
		byte* p = (byte*)pAPMSafeCred;
		memset(p + SafeKeyOffset, 0, SafeKeyMax);
		for (int i = 0; pKey != null && pKey[i] != 0 && i < SafeKeyMax - 1; i++)
		{
			p[SafeKeyOffset + i] = (byte)pKey[i];
		}
	}

	private static unsafe string SafeKey(TAPMSafeCred* pAPMSafeCred)
	{
		return new string((sbyte*)pAPMSafeCred + SafeKeyOffset);
	}

	private static byte[] SafeCrypt(string key, byte[] salt, byte[] iv, byte[] data, bool bEncrypt)
	{
		using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(key), salt, 10000))
		using (Aes aes = Aes.Create())
		{
			aes.Key = kdf.GetBytes(32);
			aes.IV = iv;
			using (ICryptoTransform t = bEncrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
			{
				return t.TransformFinalBlock(data, 0, data.Length);
			}
		}
	}

	private static void SafeWriteNodes(BinaryWriter w, TreeNodeCollection nodes)
	{
		w.Write(nodes.Count);
		foreach (TreeNode node in nodes)
		{
			SafeItem item = node.Tag as SafeItem ?? new SafeItem();
			w.Write(node.Text);
			w.Write(item.bGroup);
			foreach (string s in new[] { item.User, item.Password, item.Execute, item.Notes, item.SSOApplication, item.SSOCaption, item.SSOTab })
			{
				w.Write(s ?? "");
			}
			SafeWriteNodes(w, node.Nodes);
		}
	}

	private static void SafeReadNodes(BinaryReader r, TreeNodeCollection nodes)
	{
		for (int i = r.ReadInt32(); i > 0; i--)
		{
			TreeNode node = new TreeNode(r.ReadString());
			SafeItem item = new SafeItem { bGroup = r.ReadBoolean(), User = r.ReadString(), Password = r.ReadString(), Execute = r.ReadString(), Notes = r.ReadString(), SSOApplication = r.ReadString(), SSOCaption = r.ReadString(), SSOTab = r.ReadString() };
			node.Tag = item;
			node.StateImageIndex = item.bGroup ? 0 : 1;
			nodes.Add(node);
			SafeReadNodes(r, node.Nodes);
		}
	}

	/// <summary>Opens the current key safe with the credentials' key into the tree; a new file opens empty. False if the key does not open it:
	/// the safe opened before stays open, and current.</summary>
	internal static unsafe bool APMSafeOpen(TGUIProp* pGUIProp, sbyte* pUsrNam, TAPMSafeCred* pAPMSafeCred, TreeView treeView)
	{
		if (pAPMSafeCred == null || treeView == null)
		{
			return false;
		}
		TreeView read = new TreeView();
		try
		{
			if (File.Exists(SafeCurrent))
			{
				byte[] plain = SafeReadFile(SafeCurrent, SafeKey(pAPMSafeCred));
				using (BinaryReader r = new BinaryReader(new MemoryStream(plain), Encoding.UTF8))
				{
					if (Encoding.ASCII.GetString(r.ReadBytes(SafeMagic.Length)) != Encoding.ASCII.GetString(SafeMagic))
					{
						throw new InvalidDataException();
					}
					SafeReadNodes(r, read.Nodes);
				}
			}
		}
		catch (Exception)
		{
			if (*(byte*)pAPMSafeCred != 0)
			{
				SafeCurrent = SafeOpened;
			}
			return false;
		}
		treeView.BeginUpdate();
		treeView.Nodes.Clear();
		while (read.Nodes.Count > 0)
		{
			TreeNode node = read.Nodes[0];
			node.Remove();
			treeView.Nodes.Add(node);
		}
		treeView.EndUpdate();
		read.Dispose();
		SafeOpened = SafeCurrent;
		*(byte*)pAPMSafeCred = 1;
		return true;
	}

	/// <summary>Writes the tree into the opened safe file, encrypted under its key. Nothing is written to a safe that did not open.</summary>
	internal static unsafe bool APMSafeWrite(TGUIProp* pGUIProp, TAPMSafeCred* pAPMSafeCred, TreeView treeView)
	{
		if (pAPMSafeCred == null || *(byte*)pAPMSafeCred == 0 || treeView == null)
		{
			return false;
		}
		MemoryStream plain = new MemoryStream();
		using (BinaryWriter w = new BinaryWriter(plain, Encoding.UTF8))
		{
			w.Write(SafeMagic);
			SafeWriteNodes(w, treeView.Nodes);
		}
		SafeWriteFile(SafeOpened, SafeKey(pAPMSafeCred), plain.ToArray());
		return true;
	}

	/// <summary>A safe file's content, decrypted with the key (its salt and IV stand before it).</summary>
	private static byte[] SafeReadFile(string path, string key)
	{
		byte[] file = File.ReadAllBytes(path);
		byte[] salt = new byte[16], iv = new byte[16], data = new byte[file.Length - 32];
		Buffer.BlockCopy(file, 0, salt, 0, 16);
		Buffer.BlockCopy(file, 16, iv, 0, 16);
		Buffer.BlockCopy(file, 32, data, 0, data.Length);
		return SafeCrypt(key, salt, iv, data, false);
	}

	/// <summary>Writes a safe file's content encrypted with the key, under a new salt and IV.</summary>
	private static void SafeWriteFile(string path, string key, byte[] plain)
	{
		byte[] salt = new byte[16], iv = new byte[16];
		using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
		{
			rng.GetBytes(salt);
			rng.GetBytes(iv);
		}
		byte[] data = SafeCrypt(key, salt, iv, plain, true);
		Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
		using (FileStream f = File.Create(path))
		{
			f.Write(salt, 0, 16);
			f.Write(iv, 0, 16);
			f.Write(data, 0, data.Length);
		}
	}

	/// <summary>Adds a new group (dwType 1) or entry (dwType 2) under the group selected (or beside the entry selected), selects it and lets its name be edited.</summary>
	internal static unsafe TreeNode APMSafeAddItem(TGUIProp* pGUIProp, TAPMSafeCred* pAPMSafeCred, sbyte* pUsrNam, TreeView treeView, TreeNode pParent, int dwType, int iImage, bool bQuiet, bool bEdit)
	{
		TreeNode parent = pParent ?? treeView.SelectedNode;
		if (parent != null && !(parent.Tag is SafeItem item && item.bGroup))
		{
			parent = parent.Parent;
		}
		TreeNode node = new TreeNode(dwType == 1 ? "New group" : "New entry") { Tag = new SafeItem { bGroup = dwType == 1 }, StateImageIndex = dwType == 1 ? 0 : 1 };
		(parent == null ? treeView.Nodes : parent.Nodes).Add(node);
		treeView.SelectedNode = node;
		if (bEdit && treeView.LabelEdit)
		{
			node.BeginEdit();
		}
		return node;
	}

	/// <summary>Deletes a node of the safe and, if asked, writes the safe. The engine's confirmation is not asked here.</summary>
	internal static unsafe bool APMSafeDeleteItem(TGUIProp* pGUIProp, TAPMSafeCred* pAPMSafeCred, sbyte* pUsrNam, TreeView treeView, TreeNode node, bool bAsk, bool bSave)
	{
		if (node == null)
		{
			return false;
		}
		node.Remove();
		if (bSave)
		{
			APMSafeWrite(pGUIProp, pAPMSafeCred, treeView);
		}
		return true;
	}

	/// <summary>Copies (or with bMove moves) a node into the group selected, or beside the entry selected; the copy gets its own record.</summary>
	internal static unsafe TreeNode APMSafePaste(TGUIProp* pGUIProp, TAPMSafeCred* pAPMSafeCred, TreeView treeView, TreeNode source, TreeNode target, bool bMove)
	{
		if (source == null || source.TreeView != treeView)
		{
			return null;
		}
		if (target != null && !(target.Tag is SafeItem item && item.bGroup))
		{
			target = target.Parent;
		}
		for (TreeNode t = target; t != null; t = t.Parent)
		{
			if (t == source)
			{
				return null;
			}
		}
		TreeNode node = bMove ? source : SafeClone(source);
		if (bMove)
		{
			source.Remove();
		}
		(target == null ? treeView.Nodes : target.Nodes).Add(node);
		treeView.SelectedNode = node;
		return node;
	}

	private static TreeNode SafeClone(TreeNode source)
	{
		TreeNode node = new TreeNode(source.Text) { Tag = (source.Tag as SafeItem ?? new SafeItem()).Copy(), StateImageIndex = source.StateImageIndex };
		foreach (TreeNode child in source.Nodes)
		{
			node.Nodes.Add(SafeClone(child));
		}
		return node;
	}

	/// <summary>Shows a node's entry (the selected one when none is given) in the fields and writes it as text into reTemp (for print and export); with bStore it stores the fields into the node instead.</summary>
	internal static unsafe bool APMSafeShowEntry(TGUIProp* pGUIProp, TAPMSafeCred* pAPMSafeCred, TreeView treeView, sbyte* pUsrNam, TreeNode node, TextBox edtUser, Label lblUser, TextBox edtPass, Label lblPass, TextBox edtExec, Label lblExec, RichTextBox richText, RichTextBox reTemp, ListView lvCred, bool bStore, int iOption)
	{
		node = node ?? treeView.SelectedNode;
		if (node == null || node.TreeView != treeView)
		{
			return false;
		}
		if (!(node.Tag is SafeItem item))
		{
			node.Tag = item = new SafeItem();
		}
		if (bStore)
		{
			if (!item.bGroup)
			{
				item.User = edtUser.Text;
				item.Password = edtPass.Text;
				item.Execute = edtExec.Text;
				item.Notes = richText.Text;
			}
			return true;
		}
		edtUser.Text = item.User;
		edtPass.Text = item.Password;
		edtExec.Text = item.Execute;
		richText.Text = item.Notes;
		edtUser.Enabled = edtPass.Enabled = edtExec.Enabled = richText.Enabled = !item.bGroup;
		StringBuilder text = new StringBuilder();
		SafeText(text, node, lblUser.Text, lblPass.Text, lblExec.Text, "");
		reTemp.Text = text.ToString();
		return true;
	}

	private static void SafeText(StringBuilder text, TreeNode node, string user, string pass, string exec, string indent)
	{
		SafeItem item = node.Tag as SafeItem ?? new SafeItem();
		text.AppendLine(indent + node.Text);
		if (!item.bGroup)
		{
			text.AppendLine(indent + "  " + user + " " + item.User);
			text.AppendLine(indent + "  " + pass + " " + item.Password);
			text.AppendLine(indent + "  " + exec + " " + item.Execute);
			foreach (string line in item.Notes.Split('\n'))
			{
				text.AppendLine(indent + "  " + line.TrimEnd('\r'));
			}
		}
		foreach (TreeNode child in node.Nodes)
		{
			SafeText(text, child, user, pass, exec, indent + "  ");
		}
	}

	/// <summary>The key generator: a new random password into the field, if it may be edited.</summary>
	internal static unsafe bool APMSafeGeneratePassword(TGUIProp* pGUIProp, TextBox edtPassword, bool bEnabled)
	{
		if (!bEnabled)
		{
			return false;
		}
		const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789!$%&#+-*";
		StringBuilder key = new StringBuilder();
		for (int i = 0; i < 16; i++)
		{
			key.Append(chars[FLS_GetRandom(chars.Length)]);
		}
		edtPassword.Text = key.ToString();
		return true;
	}

	/// <summary>Starts what the entry names to execute (a link or program) through the engine's open.</summary>
	internal static unsafe bool APMSafeExecute(TGUIProp* pGUIProp, TreeView treeView, TextBox edtExecute)
	{
		if (string.IsNullOrEmpty(edtExecute.Text))
		{
			return false;
		}
		sbyte* p = NewString(edtExecute.Text);
		bool bRes = XLS_Open(null, p, false);
		FreeString(p);
		return bRes;
	}

	/// <summary>Shows the single-sign-on information of a node in the fields, or with bSave stores the fields into it.</summary>
	internal static unsafe bool APMSafeShowSSOInfo(TGUIProp* pGUIProp, TAPMSafeCred* pAPMSafeCred, TreeView treeView, TreeNode node, bool bSave, CheckBox chkSendUser, CheckBox chkSendPass, CheckBox chkSendOK, CheckBox chkPassword, RadioButton rbExact, RadioButton rbNonExact, RadioButton rbDisable, ComboBox cmbAlgorithm, TextBox edtTab, TextBox edtApplication, TextBox edtCaption)
	{
		if (!(node?.Tag is SafeItem item))
		{
			return false;
		}
		if (bSave)
		{
			item.SSOApplication = edtApplication.Text;
			item.SSOCaption = edtCaption.Text;
			item.SSOTab = edtTab.Text;
		}
		else
		{
			edtApplication.Text = item.SSOApplication;
			edtCaption.Text = item.SSOCaption;
			edtTab.Text = item.SSOTab;
		}
		return true;
	}

	/// <summary>Lists the key safes (the current one always among them, in bold and selected).</summary>
	internal static unsafe bool APMSafeListKeySafes(TGUIProp* pGUIProp, ListView listView)
	{
		if (listView.Columns.Count == 0)
		{
			listView.Columns.Add("Safe file", 420);
		}
		if (!SafeKeySafes.Exists(f => string.Equals(f, SafeCurrent, StringComparison.OrdinalIgnoreCase)))
		{
			SafeKeySafes.Add(SafeCurrent);
			SafeWriteKeySafes();
		}
		listView.BeginUpdate();
		listView.Items.Clear();
		foreach (string file in SafeKeySafes)
		{
			ListViewItem item = listView.Items.Add(file, 0);
			item.Selected = string.Equals(file, SafeCurrent, StringComparison.OrdinalIgnoreCase);
			item.Font = item.Selected ? new System.Drawing.Font(listView.Font, System.Drawing.FontStyle.Bold) : listView.Font;
		}
		listView.EndUpdate();
		return true;
	}

	/// <summary>Makes the key safe selected in the list the current one (to be opened).</summary>
	internal static unsafe bool APMSafeSetCurrentKeySafe(TGUIProp* pGUIProp, ListView listView)
	{
		if (listView.SelectedItems.Count == 0)
		{
			return false;
		}
		SafeCurrent = listView.SelectedItems[0].Text;
		return true;
	}

	/// <summary>Adds a safe file to the key-safe list.</summary>
	internal static unsafe bool APMSafeAddKeySafe(TGUIProp* pGUIProp, ListView listView, string file)
	{
		if (string.IsNullOrEmpty(file))
		{
			return false;
		}
		if (!SafeKeySafes.Exists(f => string.Equals(f, file, StringComparison.OrdinalIgnoreCase)))
		{
			SafeKeySafes.Add(file);
			SafeWriteKeySafes();
		}
		return APMSafeListKeySafes(pGUIProp, listView);
	}

	/// <summary>Removes the key safe selected from the list (the file stays); the one opened stays listed.</summary>
	internal static unsafe bool APMSafeRemoveKeySafe(TGUIProp* pGUIProp, ListView listView)
	{
		if (listView.SelectedItems.Count == 0 || string.Equals(listView.SelectedItems[0].Text, SafeCurrent, StringComparison.OrdinalIgnoreCase))
		{
			return false;
		}
		SafeKeySafes.Remove(listView.SelectedItems[0].Text);
		SafeWriteKeySafes();
		return APMSafeListKeySafes(pGUIProp, listView);
	}

	/// <summary>Copies the opened safe file to the backup file. False if it cannot be written there.</summary>
	internal static unsafe bool APMSafeBackup(TGUIProp* pGUIProp, TAPMSafeCred* pAPMSafeCred, string file)
	{
		if (pAPMSafeCred == null || *(byte*)pAPMSafeCred == 0 || !File.Exists(SafeCurrent))
		{
			return false;
		}
		try
		{
			File.Copy(SafeCurrent, file, true);
		}
		catch (Exception)
		{
			return false;
		}
		return true;
	}

	/// <summary>Puts a backup back in place of the current safe file; the tree shown is no longer its content, nothing is written until the safe is opened again.</summary>
	internal static unsafe bool APMSafeRestore(TGUIProp* pGUIProp, TAPMSafeCred* pAPMSafeCred, string file)
	{
		if (!File.Exists(file))
		{
			return false;
		}
		File.Copy(file, SafeCurrent, true);
		*(byte*)pAPMSafeCred = 0;
		return true;
	}

	/// <summary>Changes the key of the opened safe: asks for the new one in the password-change dialog and writes the safe file again under it.</summary>
	internal static unsafe bool APMSafeChangeKey(TGUIProp* pGUIProp, TAPMSafeCred* pAPMSafeCred, ListView listView)
	{
		bool bAbort;
		sbyte* pKey = (sbyte*)malloc(SafeKeyMax);
		bool bRes = *(byte*)pAPMSafeCred != 0 && File.Exists(SafeOpened) && STA_DoInputPasswordChange(null, null, pKey, SafeKeyMax, &bAbort, null, null, null, false, null, null, true);
		if (bRes)
		{
			byte[] plain = SafeReadFile(SafeOpened, SafeKey(pAPMSafeCred));
			APMSafeSetKey(pAPMSafeCred, pKey);
			SafeWriteFile(SafeOpened, SafeKey(pAPMSafeCred), plain);
		}
		memset(pKey, 0, SafeKeyMax);
		free(pKey);
		return bRes;
	}

	/// <summary>The engine's certificate manager for the key safes: not here.</summary>
	internal static unsafe bool APMSafeCertMgr(TGUIProp* pGUIProp, TLSOwner* pLSOwner)
	{
		return false;
	}

	/// <summary>Installs the safe on a USB stick: no devices here.</summary>
	internal static unsafe bool XLS_USBInstall(TLSOwner* pLSOwner)
	{
		return false;
	}

	/// <summary>Starts the program again as administrator (or as the user): not here.</summary>
	internal static unsafe bool XLS_RunAs(TLSOwner* pLSOwner, bool bAdmin)
	{
		return false;
	}

	/// <summary>Whether the safe's single-sign-on part is licensed: not in the stand-in.</summary>
	internal static unsafe bool FLS_IS_SAFESSO(TLSOwner* pLSOwner)
	{
		return false;
	}

	/// <summary>The engine's extended settings dialog: nothing changed.</summary>
	internal static unsafe bool ShowExtendedSettings(TLSOwner* pLSOwner, HWND__* hWnd, uint dwPage, uint dwOptions, uint dwExtra, bool bModal, bool bSave)
	{
		return false;
	}

	/// <summary>A status message to the owner's tray (clipboard countdown): the stand-in shows none.</summary>
	internal static unsafe void SendTrayStatus(TLSOwner* pLSOwner, uint dwState, uint dwMsg, uint dwPara)
	{
	}

	/// <summary>Lets the engine's pending messages through: nothing is pending in the stand-in.</summary>
	internal static void ProcessMessages(uint a, uint b, uint c)
	{
	}

	internal static unsafe void ClearLSError(TLSErrHandler* pLSErrHandler)
	{
	}

	/// <summary>Before an update: nothing to prepare here.</summary>
	internal static unsafe void PrepareUpdate(TGUIProp* pGUIProp)
	{
	}

	/// <summary>Checks for a newer version: no network here, nothing found.</summary>
	internal static unsafe bool GUIPropCheckForUpdate(TGUIProp* pGUIProp, bool bAsk, bool bQuiet)
	{
		return false;
	}

	internal static unsafe sbyte* XLS_TXT_BZN_SAFE(TLSOwner* owner)
	{
		return Text("Password safe");
	}

	// user32's clipboard: Mono's WinForms clipboard.
	internal static unsafe int OpenClipboard(HWND__* hWnd)
	{
		return 1;
	}

	internal static int EmptyClipboard()
	{
		try
		{
			Clipboard.Clear();
		}
		catch (Exception)
		{
			return 0;
		}
		return 1;
	}

	internal static int CloseClipboard()
	{
		return 1;
	}
}
