using System;
using System.IO;
using System.Windows.Forms;

public unsafe class FileDialogsTests
{
	// With FORM_SHOTS set to a folder, each driven form is saved there as a picture for checking by eye.
	private static void Shot(Form form, string name)
	{
		string dir = Environment.GetEnvironmentVariable("FORM_SHOTS");
		if (dir == null)
		{
			return;
		}
		form.Refresh();
		Application.DoEvents();
		using (var bitmap = new System.Drawing.Bitmap(form.Width, form.Height))
		{
			using (var g = System.Drawing.Graphics.FromImage(bitmap))
			{
				g.CopyFromScreen(form.Location, System.Drawing.Point.Empty, form.Size);
			}
			bitmap.Save(Path.Combine(dir, name + ".png"));
		}
	}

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
		Ui.Drive(() => ok = Module1.STA_DoInputFileProperties(null, null, name, Ui.Str("/data/image.img"), 12345uL, 0, Ui.Str("2024-01-02 03:04"), Ui.Str("2024-02-03 04:05"), Ui.Str("2024-03-04 05:06"), &flags[0], &flags[1], &flags[2]), form =>
		{
			Shot(form, "FileProperties");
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
		Ui.Drive(() => ok = Module1.STA_DoInputFileProperties(null, null, name, null, 1uL, 0, null, null, null, &flags[0], &flags[1], &flags[2]), form =>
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
		Ui.Drive(() => ok = Module1.STA_DoInputDlgListView(null, null, list, 3, selected, &flags[0], timeOut, null, Ui.Str("Choose a file"), &flags[1], null, Ui.Str("Take"), Ui.Str("Leave"), Ui.Str("Files")), form =>
		{
			Shot(form, "ListView");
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
		Ui.Drive(() => ok = Module1.STA_DoInputDlgListView(null, null, list, 3, selected, &flags[0], timeOut, Ui.Str("gamma"), null, &flags[1], null, null, null, null), form => true);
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
		Ui.Drive(() => ok = Module1.STA_DoInputDlgListView(null, null, list, 1, selected, &flags[0], timeOut, Ui.Str("alpha"), null, &flags[1], null, null, null, null), form =>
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
		Ui.Drive(() => ok = Module1.STA_DoInputAddDrive(null, null, image, 4, abort), form =>
		{
			Shot(form, "AddDrive");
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
		Ui.Drive(() => ok = Module1.STA_DoInputAddDrive(null, null, image, 7, abort), form =>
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
}
