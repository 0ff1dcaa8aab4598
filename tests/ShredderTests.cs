using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using SELVONOR;

// The dialog tests find their form among the open ones: one dialog at a time.


public unsafe class ShredderTests : IDisposable
{
	private readonly string dir = Path.Combine(Path.GetTempPath(), "shredder-" + Guid.NewGuid().ToString("N"));

	public ShredderTests()
	{
		Directory.CreateDirectory(dir);
		Registry.CurrentUser.DeleteSubKeyTree(Module1.SchredderRegKey, false);
	}

	public void Dispose()
	{
		Directory.Delete(dir, true);
		Registry.CurrentUser.DeleteSubKeyTree(Module1.SchredderRegKey, false);
	}

	[DllImport("libc", SetLastError = true)]
	private static extern int link(string oldpath, string newpath);

	private string MakeFile(string name, byte fill, int length = 5000)
	{
		string path = Path.Combine(dir, name);
		File.WriteAllBytes(path, Enumerable.Repeat(fill, length).ToArray());
		return path;
	}

	private static void Show(Form form, string tab)
	{
		TreeView tv = Ui.Get<TreeView>(form, "tvFunc");
		tv.SelectedNode = tv.Nodes.Find(tab, true)[0];
	}

	[Fact]
	public void WipesTheListedFileAfterOverwritingItAndLeavesTheOthers()
	{
		string listed = MakeFile("listed.txt", (byte)'A'), other = MakeFile("other.txt", (byte)'B');
		string seen = Path.Combine(dir, "seen");
		Assert.Equal(0, link(listed, seen)); // a second name of the same bytes shows what the wipe wrote
		tag_TLSLngFil* sel = stackalloc tag_TLSLngFil[1];
		Module1.CopyToField(sel->szFileName, 2048, listed);
		TLSOwner* owner = Module1.CreateOwner();
		bool* abort = stackalloc bool[1];
		*abort = true;
		bool got = false;
		int shown = 0;
		Ui.Drive(() => got = Module1.DoShredder(null, owner, null, sel, 1, 0, 2, null, abort), form =>
		{
			shown = Ui.Get<ListView>(form, "lvWipeFiles").Items.Count;
			Ui.Click(form, "tbWipeFiles");
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.True(got);
		Assert.False(*abort);
		Assert.Equal(1, shown);
		Assert.False(File.Exists(listed));
		byte[] left = File.ReadAllBytes(seen);
		Assert.Equal(5000, left.Length);
		Assert.NotEqual(5000, left.Count(b => b == (byte)'A'));
		Assert.Equal(Enumerable.Repeat((byte)'B', 5000), File.ReadAllBytes(other));
		Assert.Equal(1L, *(long*)owner);
		Module1.ReleaseOwner(owner);
	}

	[Fact]
	public void MarksDuplicateFilesOfADroppedFolderAndWipesNothing()
	{
		MakeFile("one.bin", 7);
		MakeFile("two.bin", 7);
		MakeFile("unique.bin", 8);
		string[] marked = null;
		int listed = 0;
		bool* abort = stackalloc bool[1];
		Ui.Drive(() => Module1.DoShredder(null, null, null, null, 0, 0, -1, null, abort), form =>
		{
			Show(form, "tsDupeFiles");
			TLSStringList* drop = Module1.StringList_Create();
			Module1.List_Add(drop, Ui.Str(dir));
			((GUIDlgSchredder)form).OnDropFiles(drop);
			Module1.FreeStringList(drop);
			Ui.Click(form, "tbChkDupeFiles");
			ListView lv = Ui.Get<ListView>(form, "lvDupeFiles");
			listed = lv.Items.Count;
			marked = lv.CheckedItems.Cast<ListViewItem>().Select(i => Path.GetFileName(i.Text)).ToArray();
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal(3, listed);
		Assert.Single(marked);
		Assert.Contains(marked[0], new[] { "one.bin", "two.bin" });
		Assert.Equal(3, Directory.GetFiles(dir).Length);
	}

	[Fact]
	public void WipesTemporaryFilesByTheExtensionsListedOnly()
	{
		string tmp = MakeFile("old.tmp", 1), txt = MakeFile("keep.txt", 2);
		bool* abort = stackalloc bool[1];
		Ui.Drive(() => Module1.DoShredder(null, null, null, null, 0, 0, -1, null, abort), form =>
		{
			Show(form, "tsTempFiles");
			ComboBox path = Ui.Get<ComboBox>(form, "cmpTempFilesPath");
			path.SelectedIndex = path.Items.Add(dir);
			Ui.Get<TreeView>(form, "tvTmpFolder").Nodes[0].Checked = true;
			Ui.Click(form, "tbWipeTempFiles");
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.False(File.Exists(tmp));
		Assert.True(File.Exists(txt));
	}

	[Fact]
	public void KeepsTheWipeLevelChosenInTheRegistry()
	{
		bool* abort = stackalloc bool[1];
		int read = -1;
		Ui.Drive(() => Module1.DoShredder(null, null, null, null, 0, 0, -1, null, abort), form =>
		{
			Show(form, "tsFiles");
			Ui.Get<TrackBar>(form, "tbWipeFilesRmvLevel").Value = 4;
			Ui.Click(form, "btnClose");
			return true;
		});
		Ui.Drive(() => Module1.DoShredder(null, null, null, null, 0, 0, -1, null, abort), form =>
		{
			read = Ui.Get<TrackBar>(form, "tbWipeFilesRmvLevel").Value;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal(4, read);
	}

	[Fact]
	public void LevelClickedWhileTheListHasTheFocusSwitchesToTheLevelPageAndTheDialogStaysOpen()
	{
		tag_TLSLngFil* sel = stackalloc tag_TLSLngFil[1];
		Module1.CopyToField(sel->szFileName, 2048, MakeFile("listed.txt", 1));
		bool* abort = stackalloc bool[1];
		string shown = null;
		bool open = false;
		Ui.Drive(() => Module1.DoShredder(null, null, null, sel, 1, 0, -1, null, abort), form =>
		{
			ListView lv = Ui.Get<ListView>(form, "lvWipeFiles");
			lv.Items[0].Selected = true;
			lv.Focus();
			Ui.Click(form, "tbFileWipeLevel");
			shown = Ui.Get<TabControl>(form, "tabWipe").SelectedTab.Name;
			open = form.Visible;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal("tsFiles", shown);
		Assert.True(open);
	}

	[Fact]
	public void PlayCompleteOnTheOverviewWipesATickedTempFolderWithoutTheCompleteOrTempDirsPageOpened()
	{
		string one = MakeFile("one.bin", 1), two = MakeFile("two.txt", 2);
		Module1.XCommon_SetSetting("TempDirs", new[] { "1" + dir });
		Module1.XCommon_SetSetting("CompleteOptions", new[] { "Temp Dirs" });
		bool* abort = stackalloc bool[1];
		string shown = null;
		Ui.Drive(() => Module1.DoShredder(null, null, null, null, 0, 0, -1, null, abort), form =>
		{
			shown = Ui.Get<TabControl>(form, "tabWipe").SelectedTab.Name;
			Ui.Click(form, "btnPlayComplete");
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal("tsOverview", shown);
		Assert.False(File.Exists(one));
		Assert.False(File.Exists(two));
	}

	[Fact]
	public void AnOverviewRowsFastButtonCanBeUsedAgainOnceItsWipeHasReturned()
	{
		bool* abort = stackalloc bool[1];
		string status = null;
		bool again = false;
		Ui.Drive(() => Module1.DoShredder(null, null, null, null, 0, 0, -1, null, abort), form =>
		{
			Ui.Click(form, "btnPlayWipeInternetFast");
			status = Ui.Get<Label>(form, "lblStatusInfo").Text;
			again = Ui.Get<Button>(form, "btnPlayWipeInternetFast").Enabled;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Contains("internet", status);
		Assert.True(again);
	}
}
