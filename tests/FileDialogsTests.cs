using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

// Dialog tests drive whatever form is open (tests/Ui.cs): two at once in parallel classes hang Mono's WinForms, so run one at a time.


public unsafe class FileDialogsTests
{
	private static sbyte* Buffer(string s, int size)
	{
		sbyte* p = (sbyte*)Module1.malloc((ulong)size);
		if (s != null)
		{
			Module1.strcpy(p, Ui.Str(s));
		}
		return p;
	}

	private static tag_TLSSelFil* SelList(params string[] names)
	{
		var list = (tag_TLSSelFil*)Module1.malloc((ulong)(sizeof(tag_TLSSelFil) * names.Length));
		for (int i = 0; i < names.Length; i++)
		{
			Module1.strcpy(list[i].szName, Ui.Str(names[i]));
		}
		return list;
	}

	[Fact]
	public void FilePropertiesShowsWhatItIsGivenAndHandsBackFlagsAndNewName()
	{
		sbyte* name = Buffer("report.txt", 260);
		bool* flags = stackalloc bool[3];
		flags[0] = false; flags[1] = true; flags[2] = true;
		bool ok = false;
		string size = null, created = null;
		bool hiddenShown = false;
		Ui.Drive(() => ok = Module1.rff(null, null, null, name, Ui.Str("/data/image.img"), 12345uL, 0, Ui.Str("2024-01-02 03:04"), Ui.Str("2024-02-03 04:05"), Ui.Str("2024-03-04 05:06"), &flags[0], &flags[1], &flags[2]), form =>
		{
			size = Ui.Get<Label>(form, "lblGroessea").Text;
			created = Ui.Get<Label>(form, "lblErstellta").Text;
			hiddenShown = Ui.Get<CheckBox>(form, "cboxVersteckt").Checked;
			Ui.Get<CheckBox>(form, "cboxSchreibg").Checked = true;
			Ui.Get<CheckBox>(form, "cboxVersteckt").Checked = false;
			Ui.Get<TextBox>(form, "edtName").Text = "renamed.txt";
			Ui.Click(form, "btnOK");
			return true;
		});
		Assert.True(ok);
		Assert.Contains("345", size);
		Assert.Equal("2024-01-02 03:04", created);
		Assert.True(hiddenShown);
		Assert.True(flags[0]);
		Assert.False(flags[1]);
		Assert.False(flags[2]);
		Assert.Equal("renamed.txt", Ui.Read(name));
	}

	[Fact]
	public void FilePropertiesRefusesAnEmptyNameAndCancelAborts()
	{
		sbyte* name = Buffer("report.txt", 260);
		bool* flags = stackalloc bool[3];
		bool ok = true, stayedOpen = false;
		Ui.Drive(() => ok = Module1.rff(null, null, null, name, null, 1uL, 0, null, null, null, &flags[0], &flags[1], &flags[2]), form =>
		{
			Ui.Get<CheckBox>(form, "cboxSchreibg").Checked = true;
			Ui.Get<TextBox>(form, "edtName").Text = "";
			Ui.Click(form, "btnOK");
			stayedOpen = form.Visible;
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.True(stayedOpen);
		Assert.False(ok);
		Assert.True(flags[2]);
		Assert.False(flags[0]);
		Assert.Equal("report.txt", Ui.Read(name));
	}

	[Fact]
	public void ListViewHandsBackTheSelectedItem()
	{
		tag_TLSSelFil* list = SelList("alpha", "beta", "gamma");
		sbyte* selected = Buffer(null, 260);
		bool* flags = stackalloc bool[2];
		uint* timeOut = stackalloc uint[1];
		bool ok = false;
		int shown = 0;
		Ui.Drive(() => ok = Module1.DoInputDlgListView(null, null, null, list, 3, selected, &flags[0], timeOut, null, Ui.Str("Choose a file"), &flags[1], null, Ui.Str("Take"), Ui.Str("Leave"), Ui.Str("Files")), form =>
		{
			var lv = Ui.Get<ListView>(form, "lvInfo");
			shown = lv.Items.Count;
			lv.Items[1].Selected = true;
			Ui.Click(form, "btnOk");
			return true;
		});
		Assert.True(ok);
		Assert.Equal(3, shown);
		Assert.Equal("beta", Ui.Read(selected));
		Assert.False(flags[0]);
		Assert.False(flags[1]);
	}

	[Fact]
	public void ListViewTimesOutWithTheDefault()
	{
		tag_TLSSelFil* list = SelList("alpha", "beta", "gamma");
		sbyte* selected = Buffer(null, 260);
		bool* flags = stackalloc bool[2];
		uint* timeOut = stackalloc uint[1];
		*timeOut = 1;
		bool ok = false;
		Ui.Drive(() => ok = Module1.DoInputDlgListView(null, null, null, list, 3, selected, &flags[0], timeOut, Ui.Str("gamma"), null, &flags[1], null, null, null, null), form => true);
		Assert.True(ok);
		Assert.Equal("gamma", Ui.Read(selected));
		Assert.Equal(0u, *timeOut);
		Assert.False(flags[1]);
	}

	[Fact]
	public void ListViewCancelHandsBackTheCancelFlag()
	{
		tag_TLSSelFil* list = SelList("alpha");
		sbyte* selected = Buffer(null, 260);
		bool* flags = stackalloc bool[2];
		uint* timeOut = stackalloc uint[1];
		*timeOut = 30;
		bool ok = true;
		Ui.Drive(() => ok = Module1.DoInputDlgListView(null, null, null, list, 1, selected, &flags[0], timeOut, Ui.Str("alpha"), null, &flags[1], null, null, null, null), form =>
		{
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.False(ok);
		Assert.True(flags[0]);
		Assert.True(flags[1]);
		Assert.Equal("", Ui.Read(selected));
		Assert.True(*timeOut > 0);
	}

	[Fact]
	public void AddDriveFillsTheDriveImageFromWhatWasEntered()
	{
		TLSDriveImage* image = Module1.New<TLSDriveImage>();
		bool* abort = stackalloc bool[1];
		bool ok = false;
		Ui.Drive(() => ok = Module1.DoInputAddDrive(null, null, null, image, 4, abort), form =>
		{
			Ui.Get<TextBox>(form, "edtDisplayName").Text = "Work";
			var letters = Ui.Get<ComboBox>(form, "cmbLetters");
			letters.SelectedIndex = letters.Items.IndexOf("X:");
			Ui.Get<TextBox>(form, "edtPartionSize").Text = "2";
			Ui.Get<ComboBox>(form, "cmbPartials").SelectedIndex = 2;
			Ui.Get<TextBox>(form, "edtImageFile").Text = "/tmp/work.img";
			Ui.Get<CheckBox>(form, "chkOpenExplorer").Checked = false;
			Ui.Click(form, "btnAddImage");
			return true;
		});
		Assert.True(ok);
		Assert.False(*abort);
		Assert.Equal("Work", new string(image->szDisplayName));
		Assert.Equal("/tmp/work.img", new string(image->szImageFile));
		Assert.Equal((sbyte)'X', image->cDriveLetter);
		Assert.Equal(2u, image->dwSizeMB);
		Assert.Equal(2u, image->dwFileSystem);
		Assert.False(image->bOpenExplorer);
	}

	[Fact]
	public void AddDriveWithoutAnImageFileStaysOpenAndCancelAborts()
	{
		TLSDriveImage* image = Module1.New<TLSDriveImage>();
		bool* abort = stackalloc bool[1];
		bool ok = true, stayedOpen = false;
		Ui.Drive(() => ok = Module1.DoInputAddDrive(null, null, null, image, 7, abort), form =>
		{
			Ui.Get<TextBox>(form, "edtDisplayName").Text = "Keys";
			Ui.Click(form, "btnAddImage");
			stayedOpen = form.Visible;
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.True(stayedOpen);
		Assert.False(ok);
		Assert.True(*abort);
		Assert.Equal("", new string(image->szDisplayName));
	}

	private static void Handler(Form form, string name, object sender, EventArgs e)
	{
		form.GetType().GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new[] { sender, e });
	}

	private static string FindFolder()
	{
		string dir = Path.Combine(Path.GetTempPath(), "find-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(dir, "a", "b"));
		File.WriteAllText(Path.Combine(dir, "a", "one.txt"), "hello world");
		File.WriteAllText(Path.Combine(dir, "a", "b", "two.txt"), "good bye");
		File.WriteAllText(Path.Combine(dir, "three.log"), "hello log");
		return dir;
	}

	private static tag_TLSLngFil* Folders(string dir)
	{
		var folders = (tag_TLSLngFil*)Module1.malloc((ulong)sizeof(tag_TLSLngFil));
		Module1.strcpy(folders->szFileName, Ui.Str(dir));
		return folders;
	}

	// Clicks Search, waits for the search to end, then hands the found names to done; closes the form when done says so.
	private static Func<Form, bool> Search(Func<Form, ListView, bool> done)
	{
		int step = 0;
		return form =>
		{
			if (step++ == 0)
			{
				Ui.Click(form, "btnSearch");
				return false;
			}
			if (!Ui.Get<Button>(form, "btnSearch").Enabled)
			{
				return false;
			}
			return done(form, Ui.Get<ListView>(form, "lvFiles"));
		};
	}

	[Fact]
	public void FindFileFindsListsOpensAndDeletesTheSelectedFile()
	{
		string dir = FindFolder();
		tag_TLSLngFil* folders = Folders(dir);
		bool* abort = stackalloc bool[1];
		*abort = true;
		bool ok = false;
		string[] found = null;
		string opened = null, count = null;
		Ui.Drive(() => ok = Module1.STA_DoInputFindFile(null, null, folders, 1, Ui.Str("*.txt"), null, abort), Search((form, lv) =>
		{
			found = lv.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();
			count = Ui.Get<Label>(form, "lblInhalta").Text;
			lv.Items.Cast<ListViewItem>().First(i => i.Text == "two.txt").Selected = true;
			Handler(form, "lvFiles_DoubleClick", lv, EventArgs.Empty);
			opened = Ui.Get<Label>(form, "lblStatusInfo").Text;
			Handler(form, "lvFiles_KeyDown", lv, new KeyEventArgs(Keys.Delete));
			Assert.Single(lv.Items);
			Ui.Click(form, "btnCancel");
			return true;
		}));
		Assert.True(ok);
		Assert.False(*abort);
		Assert.Equal(new[] { "one.txt", "two.txt" }, found);
		Assert.Equal("2", count);
		Assert.Equal("Opened: " + Path.Combine(dir, "a", "b", "two.txt"), opened);
		Assert.False(File.Exists(Path.Combine(dir, "a", "b", "two.txt")));
		Assert.True(File.Exists(Path.Combine(dir, "a", "one.txt")));
		Assert.True(File.Exists(Path.Combine(dir, "three.log")));
		Directory.Delete(dir, true);
	}

	[Fact]
	public void FindFileWithATextFindsOnlyTheFilesHoldingIt()
	{
		string dir = FindFolder();
		tag_TLSLngFil* folders = Folders(dir);
		bool* abort = stackalloc bool[1];
		string[] found = null;
		Ui.Drive(() => Module1.STA_DoInputFindFile(null, null, folders, 1, Ui.Str("*.txt;*.log"), Ui.Str("HELLO"), abort), Search((form, lv) =>
		{
			found = lv.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();
			Ui.Click(form, "btnCancel");
			return true;
		}));
		Assert.Equal(new[] { "one.txt", "three.log" }, found);
		Directory.Delete(dir, true);
	}
}
