using System.Linq;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

// WinForms under Mono (libgdiplus, pango) crashes when two dialogs lay out text on two threads at once: one at a time.


public unsafe class CryptDialogsTests
{
	[Fact]
	public void CryptPropReadsBackASettingSavedBefore()
	{
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Settings", false);
		TLSOwner* owner = Module1.CreateOwner();
		string page = null;
		Ui.Drive(() => Module1.DoInputCryptProp(null, owner, null, 0, 2048, 0, false), form =>
		{
			page = Ui.Get<TabControl>(form, "tabSettings").SelectedTab.Name;
			Ui.Get<TrackBar>(form, "tbRmvLevel").Value = 4;
			Ui.Click(form, "tbbtnUpdate");
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal("tabAllgemein1", page);
		int level = -1;
		string info = null;
		Ui.Drive(() => Module1.DoInputCryptProp(null, owner, null, 0, 2048, 0, false), form =>
		{
			level = Ui.Get<TrackBar>(form, "tbRmvLevel").Value;
			info = Ui.Get<Label>(form, "lblLevelInfo").Text;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal(4, level);
		Assert.StartsWith("Level 4", info);
		Assert.Equal(1L, *(long*)owner);
		Module1.ReleaseOwner(owner);
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Settings", false);
	}

	[Fact]
	public void CryptPropShowsThePageChosen()
	{
		string first = null, hybrid = null, sso = null;
		Ui.Drive(() => Module1.DoInputCryptProp(null, null, null, 0, 64, 0, false), form =>
		{
			TabControl tabs = Ui.Get<TabControl>(form, "tabSettings");
			TreeView tree = Ui.Get<TreeView>(form, "tvProp");
			first = tabs.SelectedTab.Name;
			Ui.Click(form, "btntabKeyMgmtHybrid");
			hybrid = tabs.SelectedTab.Name + "/" + ((TabPage)tree.SelectedNode.Tag).Name;
			foreach (TreeNode node in tree.Nodes)
			{
				if (((TabPage)node.Tag).Name == "tabSSO") tree.SelectedNode = node;
			}
			sso = tabs.SelectedTab.Name;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal("tabKeyMgmt", first);
		Assert.Equal("tabKeyMgmt2/tabKeyMgmt2", hybrid);
		Assert.Equal("tabSSO", sso);
	}

	[Fact]
	public void CryptPropImportsBackTheSettingsItExported()
	{
		string file = Path.Combine(Path.GetTempPath(), "CryptProp-" + System.Guid.NewGuid().ToString("N") + ".xml");
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Settings", false);
		int shown = -1;
		Ui.Drive(() => Module1.DoInputCryptProp(null, null, null, 0, 2048, 0, false), form =>
		{
			TrackBar level = Ui.Get<TrackBar>(form, "tbRmvLevel");
			level.Value = 3;
			Ui.ClickAndAnswer(form, "tbExportSettings", dlg => Ui.PickFile(dlg, file));
			level.Value = 5;
			Ui.Click(form, "tbbtnUpdate");
			Ui.ClickAndAnswer(form, "tbImportSettings", dlg => Ui.PickFile(dlg, file));
			shown = level.Value;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal(3, shown);
		Assert.Equal(3, Registry.GetValue(@"HKEY_CURRENT_USER\Software\Security\Settings\tabAllgemein1", "tbRmvLevel", null));
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Settings", false);
		File.Delete(file);
	}

	[Fact]
	public void CryptPropImportOfAFileThatIsNotXMLLeavesTheDialogOpenAndTheSettingsAsTheyWere()
	{
		string file = Path.GetTempFileName();
		File.WriteAllText(file, "not settings");
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Settings", false);
		bool open = false;
		Ui.Drive(() => Module1.DoInputCryptProp(null, null, null, 0, 2048, 0, false), form =>
		{
			Ui.Get<TrackBar>(form, "tbRmvLevel").Value = 2;
			Ui.Click(form, "tbbtnUpdate");
			Ui.ClickAndAnswer(form, "tbImportSettings", dlg => Ui.PickFile(dlg, file));
			open = form.Visible;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.True(open);
		Assert.Equal(2, Registry.GetValue(@"HKEY_CURRENT_USER\Software\Security\Settings\tabAllgemein1", "tbRmvLevel", null));
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Settings", false);
		File.Delete(file);
	}

	[Fact]
	public void CryptPropRemoveTakesASecondKeySafeOffTheListAndTheRegistry()
	{
		string first = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".lss"), second = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".lss");
		Module1.SafeKeySafes.Add(second);
		Module1.SafeCurrent = first;
		string[] listed = null;
		Ui.Drive(() => Module1.DoInputCryptProp(null, null, null, 0, 2048, 0, false), form =>
		{
			TreeView tree = Ui.Get<TreeView>(form, "tvProp");
			tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Tag == Ui.Get<TabPage>(form, "tabKeySafe1"));
			ListView list = Ui.Get<ListView>(form, "lvKeySafe");
			list.SelectedItems.Clear();
			list.FindItemWithText(second).Selected = true;
			Ui.Click(form, "tbKeySafeRemove");
			listed = list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Contains(first, listed);
		Assert.DoesNotContain(second, listed);
		Assert.DoesNotContain(second, (string[])Registry.GetValue(@"HKEY_CURRENT_USER\Software\Security", "KeySafes", null));
	}

	private static bool Crypt(string file, string password, string button, out string status)
	{
		tag_TLSLngFil* files = stackalloc tag_TLSLngFil[1];
		Module1.CopyToField(files->szFileName, 2048, file);
		bool* abort = stackalloc bool[1];
		bool result = false;
		string got = null;
		Ui.Drive(() => result = Module1.DoInputCryptFiles(null, null, null, files, 1, 0, abort), form =>
		{
			Ui.Get<TextBox>(form, "edtPassword").Text = password;
			Ui.Click(form, button);
			got = Ui.Get<ListView>(form, "lvFiles").Items[0].SubItems[1].Text;
			if (!form.IsDisposed && form.Visible) Ui.Click(form, "btnClose");
			return true;
		});
		status = got;
		Assert.Equal(!result, *abort);
		return result;
	}

	[Fact]
	public void CryptIxletraEncryptsAndDecryptsAFileBackToTheSame()
	{
		string file = Path.GetTempFileName();
		File.WriteAllText(file, "the plain text of a file");
		Assert.True(Crypt(file, "s3cret", "btnEncrypt", out string status));
		Assert.Equal("Encrypted", status);
		Assert.NotEqual("the plain text of a file", File.ReadAllText(file));
		Assert.True(Crypt(file, "s3cret", "btnDecrypt", out status));
		Assert.Equal("the plain text of a file", File.ReadAllText(file));
		File.Delete(file);
	}

	[Fact]
	public void CryptIxletraCryptsEachFileOnceWhenPressedAgainAfterARefusal()
	{
		string file = Path.GetTempFileName();
		File.WriteAllText(file, "the plain text of a file");
		tag_TLSLngFil* files = stackalloc tag_TLSLngFil[2];
		Module1.CopyToField(files[0].szFileName, 2048, file + ".missing");
		Module1.CopyToField(files[1].szFileName, 2048, file);
		bool* abort = stackalloc bool[1];
		string[] states = null;
		Ui.Drive(() => Module1.DoInputCryptFiles(null, null, null, files, 2, 0, abort), form =>
		{
			ListView list = Ui.Get<ListView>(form, "lvFiles");
			Ui.Get<TextBox>(form, "edtPassword").Text = "s3cret";
			Ui.Click(form, "btnEncrypt");
			states = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
			Ui.Click(form, "btnEncrypt");
			Ui.Click(form, "btnDecrypt");
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal(new[] { "Refused", "Encrypted" }, states);
		Assert.Equal("the plain text of a file", File.ReadAllText(file));
		File.Delete(file);
	}

	[Fact]
	public void CryptIxletraRefusesAWrongPassword()
	{
		string file = Path.GetTempFileName();
		File.WriteAllText(file, "secret data");
		Assert.True(Crypt(file, "right", "btnEncrypt", out _));
		byte[] encrypted = File.ReadAllBytes(file);
		Assert.False(Crypt(file, "wrong", "btnDecrypt", out string status));
		Assert.Equal("Refused", status);
		Assert.Equal(encrypted, File.ReadAllBytes(file));
		File.Delete(file);
	}

	[Fact]
	public void CryptIxletraListsFilesDroppedOnIt()
	{
		bool* abort = stackalloc bool[1];
		string[] listed = null;
		// Several hundred files at once, on the 1 MB stack a Windows thread has.
		string[] files = Enumerable.Range(0, 600).Select(i => "/tmp/f" + i + ".txt").ToArray();
		Ui.Drive(() => Module1.DoInputCryptFiles(null, null, null, null, 0, 0, abort), form =>
		{
			// A DROPFILES block as Windows hands it with WM_DROPFILES: offset of the names, point, flags, wide names.
			string names = string.Join("\0", files) + "\0\0";
			System.IntPtr hDrop = System.Runtime.InteropServices.Marshal.AllocHGlobal(20 + names.Length * 2);
			System.Runtime.InteropServices.Marshal.Copy(new int[] { 20, 0, 0, 0, 1 }, 0, hDrop, 5);
			System.Runtime.InteropServices.Marshal.Copy(names.ToCharArray(), 0, hDrop + 20, names.Length);
			Message m = Message.Create(form.Handle, 0x0233, hDrop, System.IntPtr.Zero);
			Ui.Get<IMessageFilter>(form, "m_LSMessageFilter").PreFilterMessage(ref m);
			listed = Ui.Get<ListView>(form, "lvFiles").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
			Ui.Click(form, "btnClose");
			return true;
		}, 1024 * 1024);
		Assert.Equal(files, listed);
		Assert.True(*abort);
	}
}
