using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

// Ui.Drive finds the dialog among Application.OpenForms, which all test threads share: dialog tests must not run side by side.


public unsafe class SafeTests : IDisposable
{
	private readonly string file = Path.Combine(Path.GetTempPath(), "SafeTests-" + Guid.NewGuid().ToString("N") + ".lss");
	private readonly string other = Path.Combine(Path.GetTempPath(), "SafeTests-" + Guid.NewGuid().ToString("N") + ".lss");

	public SafeTests()
	{
		Module1.SafeCurrent = file;
	}

	public void Dispose()
	{
		File.Delete(file);
		File.Delete(other);
		Module1.SafeKeySafes.Remove(other);
	}

	/// <summary>Opens the safe with the password; <paramref name="act"/> acts once the safe is open, then the safe is closed by its close button.</summary>
	private static bool Open(string password, Action<Form, TreeView> act, bool* abort)
	{
		bool opened = false;
		Ui.Drive(() => opened = Module1.DoInputSafe(null, null, null, abort, Ui.Str(password), (uint)password.Length), form =>
		{
			if (act == null || !Ui.Get<System.Windows.Forms.Timer>(form, "tmrSaveCache").Enabled)
			{
				return false;
			}
			act(form, Ui.Get<TreeView>(form, "tvBezeichnung"));
			Ui.Click(form, "btnClose");
			return true;
		});
		return opened;
	}

	private static TreeNode Add(Form form, TreeView tv, string button, string name)
	{
		Ui.Click(form, button);
		TreeNode node = tv.SelectedNode;
		node.EndEdit(true);
		node.Text = name;
		return node;
	}

	/// <summary>A click on an item of the tree's context menu (Mono's PerformClick does not reach the menu's ItemClicked).</summary>
	private static void Menu(Form form, string item)
	{
		ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(form, "contextMenuStripBezeichnung");
		typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(Ui.Get<ToolStripItem>(form, item)) });
	}

	private static string Names(TreeView tv) => string.Join(",", tv.Nodes.Cast<TreeNode>().Select(n => n.Text));

	[Fact]
	public void AnEntrySavedIsThereWhenTheSafeIsOpenedAgain()
	{
		bool* abort = stackalloc bool[1];
		Assert.True(Open("right", (form, tv) =>
		{
			Add(form, tv, "tbNeuerEintrag", "Mail");
			Ui.Get<TextBox>(form, "edtBenutzername").Text = "joe";
			Ui.Get<TextBox>(form, "edtPassword").Text = "s3cret";
		}, abort));
		Assert.False(*abort);
		string name = null, user = null, password = null;
		Assert.True(Open("right", (form, tv) =>
		{
			name = tv.Nodes[0].Text;
			tv.SelectedNode = tv.Nodes[0];
			user = Ui.Get<TextBox>(form, "edtBenutzername").Text;
			password = Ui.Get<TextBox>(form, "edtPassword").Text;
		}, abort));
		Assert.Equal(("Mail", "joe", "s3cret"), (name, user, password));
	}

	[Fact]
	public void AWrongPasswordDoesNotOpenTheSafe()
	{
		bool* abort = stackalloc bool[1];
		Assert.True(Open("right", (form, tv) => Add(form, tv, "tbNeuerEintrag", "Mail"), abort));
		byte[] before = File.ReadAllBytes(file);
		Assert.False(Open("wrong", null, abort));
		Assert.True(*abort);
		Assert.Equal(before, File.ReadAllBytes(file));
	}

	[Fact]
	public void MinimizeHidesTheSafeToTheTrayAndItRunsOnUntilItIsClosed()
	{
		bool* abort = stackalloc bool[1];
		bool opened = false;
		string steps = "";
		Ui.Drive(() => opened = Module1.DoInputSafe(null, null, null, abort, Ui.Str("pw"), 2), form =>
		{
			if (!Ui.Get<System.Windows.Forms.Timer>(form, "tmrSaveCache").Enabled)
			{
				return false;
			}
			if (steps.Length > 0)
			{
				Ui.Click(form, "btnClose");
				return true;
			}
			Ui.Click(form, "btnMinimize");
			steps = form.Visible ? "shown," : "hidden,";
			// The tray icon's click, a second later: it never comes if hiding the safe ended it.
			var tray = new System.Windows.Forms.Timer { Interval = 1000 };
			tray.Tick += (s, e) =>
			{
				tray.Dispose();
				steps += ((SELVONOR.GUIDlgSafe)form).DoShowNormal() && form.Visible ? "shown again" : "";
			};
			tray.Start();
			return false;
		});
		Assert.Equal("hidden,shown again", steps);
		Assert.True(opened);
		Assert.False(*abort);
	}

	[Fact]
	public void SearchFindsAnEntryByName()
	{
		bool* abort = stackalloc bool[1];
		string found = null, parent = null;
		Open("pw", (form, tv) =>
		{
			Add(form, tv, "tbNeuerEintrag", "Mail");
			Add(form, tv, "tbNeueGruppe", "Private");
			Add(form, tv, "tbNeuerEintrag", "Bank account");
			tv.SelectedNode = tv.Nodes[0];
			Ui.Get<ComboBox>(form, "cmbSearch").Text = "bank";
			Ui.Click(form, "btnSearch");
			found = tv.SelectedNode.Text;
			parent = tv.SelectedNode.Parent?.Text;
		}, abort);
		Assert.Equal("Bank account", found);
		Assert.Equal("Private", parent);
	}

	[Fact]
	public void AnEntryCopiedAndPastedIntoAGroupIsItsOwnAndDeletingLeavesTheOriginal()
	{
		bool* abort = stackalloc bool[1];
		string[] names = null;
		string copyUser = null;
		Open("pw", (form, tv) =>
		{
			TreeNode group = Add(form, tv, "tbNeueGruppe", "Private");
			tv.SelectedNode = null;
			TreeNode mail = Add(form, tv, "tbNeuerEintrag", "Mail");
			Ui.Get<TextBox>(form, "edtBenutzername").Text = "joe";
			Menu(form, "toolStripMenuItemCopy");
			tv.SelectedNode = group;
			Menu(form, "toolStripMenuItemPaste");
			TreeNode copy = tv.SelectedNode;
			copyUser = Ui.Get<TextBox>(form, "edtBenutzername").Text;
			Ui.Get<TextBox>(form, "edtBenutzername").Text = "ann";
			tv.SelectedNode = mail;
			Menu(form, "toolStripMenuItemDel");
			names = new[] { tv.Nodes.Count.ToString(), tv.Nodes[0].Text, tv.Nodes[0].Nodes[0].Text };
			tv.SelectedNode = tv.Nodes[0].Nodes[0];
			copyUser += "/" + Ui.Get<TextBox>(form, "edtBenutzername").Text;
		}, abort);
		Assert.Equal(new[] { "1", "Private", "Mail" }, names);
		Assert.Equal("joe/ann", copyUser);
	}

	[Fact]
	public void AnotherSafeOpenedFromTheListIsShownAndBothFilesKeepTheirEntries()
	{
		bool* abort = stackalloc bool[1];
		Module1.SafeCurrent = other;
		Open("pw", (form, tv) => Add(form, tv, "tbNeuerEintrag", "Bank"), abort);
		Module1.SafeCurrent = file;
		string shown = null;
		Open("pw", (form, tv) =>
		{
			Add(form, tv, "tbNeuerEintrag", "Mail");
			Ui.Click(form, "toolStripButtonSettings");
			Ui.ClickAndAnswer(form, "tbKeySafeImport", dlg => Ui.PickFile(dlg, other));
			Ui.Get<ListView>(form, "lvKeySafe").Items.Cast<ListViewItem>().First(i => i.Text == other).Selected = true;
			Ui.Click(form, "tbKeySafeOpen");
			shown = Names(tv);
		}, abort);
		Assert.Equal("Bank", shown);
		string first = null, second = null;
		Module1.SafeCurrent = file;
		Open("pw", (form, tv) => first = Names(tv), abort);
		Module1.SafeCurrent = other;
		Open("pw", (form, tv) => second = Names(tv), abort);
		Assert.Equal(("Mail", "Bank"), (first, second));
	}

	[Fact]
	public void ARestoreBringsBackTheEntryDeletedAfterTheBackup()
	{
		bool* abort = stackalloc bool[1];
		string restored = null, reopened = null;
		Open("pw", (form, tv) =>
		{
			Add(form, tv, "tbNeuerEintrag", "Mail");
			Add(form, tv, "tbNeuerEintrag", "Bank");
			Ui.ClickAndAnswer(form, "tbBackupSafe", dlg => Ui.PickFile(dlg, other));
			tv.SelectedNode = tv.Nodes[0];
			Ui.Click(form, "tbEintragLoeschen");
			Ui.ClickAndAnswer(form, "tbRestoreSafe", dlg => Ui.PickFile(dlg, other));
			restored = Names(tv);
		}, abort);
		Open("pw", (form, tv) => reopened = Names(tv), abort);
		Assert.Equal(("Mail,Bank", "Mail,Bank"), (restored, reopened));
	}

	[Fact]
	public void AChangedPasswordOpensTheSafeAndTheOldOneIsRefused()
	{
		bool* abort = stackalloc bool[1];
		Open("old", (form, tv) =>
		{
			Add(form, tv, "tbNeuerEintrag", "Mail");
			Ui.Click(form, "toolStripButtonSettings");
			Ui.ClickAndAnswer(form, "tbKeySafePassChange", dlg =>
			{
				Ui.Get<TextBox>(dlg, "edtPassword1").Text = "new-one";
				Ui.Get<TextBox>(dlg, "edtPassword2").Text = "new-one";
				Ui.Click(dlg, "btnOk");
			});
		}, abort);
		Assert.False(Open("old", (form, tv) => { }, abort));
		string names = null;
		Assert.True(Open("new-one", (form, tv) => names = Names(tv), abort));
		Assert.Equal("Mail", names);
	}
}
