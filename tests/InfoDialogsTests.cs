using System.Linq;
using System.Windows.Forms;

// The dialogs are found through Application.OpenForms, which all threads share: one dialog test at a time.


public unsafe class InfoDialogsTests
{
	[Fact]
	public void KeyGeneratorHandsBackAPasswordOfTheChosenLengthAndClasses()
	{
		sbyte* pwd = stackalloc sbyte[256];
		bool* abort = stackalloc bool[1];
		bool ok = false;
		Ui.Drive(() => ok = Module1.rfg(null, null, null, pwd, abort), form =>
		{
			Ui.Get<ComboBox>(form, "cmbAnzahl").SelectedItem = "20";
			Ui.Get<CheckBox>(form, "cboxAlle").Checked = false;
			Ui.Get<CheckBox>(form, "cboxGrossbuchstaben").Checked = false;
			Ui.Get<CheckBox>(form, "cboxSonderzeichen").Checked = false;
			Ui.Click(form, "btnCreatPwd");
			return true;
		});
		string got = Ui.Read(pwd);
		Assert.True(ok);
		Assert.False(*abort);
		Assert.Equal(20, got.Length);
		Assert.True(got.All(c => char.IsDigit(c) || (c >= 'a' && c <= 'z')), got);
		Assert.Contains(got, char.IsDigit);
		Assert.Contains(got, char.IsLower);
	}

	[Fact]
	public void KeyGeneratorCancelledHandsBackNothing()
	{
		sbyte* pwd = stackalloc sbyte[256];
		pwd[0] = (sbyte)'x';
		pwd[1] = 0;
		bool* abort = stackalloc bool[1];
		bool ok = true;
		Ui.Drive(() => ok = Module1.rfg(null, null, null, pwd, abort), form =>
		{
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.False(ok);
		Assert.True(*abort);
		Assert.Equal("", Ui.Read(pwd));
	}

	[Fact]
	public void AboutShowsItsCaptionAndTheUnregisteredStateAndCloses()
	{
		bool ok = false, regVisible = false, regUserVisible = true;
		string title = null;
		Ui.Drive(() => ok = Module1.DoInputAbout(null, null, null, Ui.Str("About Security")), form =>
		{
			title = Ui.Get<ToolStripLabel>(form, "lblTitle").Text;
			regVisible = Ui.Get<Button>(form, "btnReg").Visible;
			regUserVisible = Ui.Get<Label>(form, "lblRegUser").Visible;
			Ui.Click(form, "btnWeiter");
			return true;
		});
		Assert.True(ok);
		Assert.Equal("About Security", title);
		Assert.True(regVisible);
		Assert.False(regUserVisible);
	}

	[Fact]
	public void DonateHandsBackWhetherToShowItAgain()
	{
		bool showNext = true;
		Ui.Drive(() => showNext = Module1.DoInputDonate(null, null, null, Ui.Str("Donate"), true), form =>
		{
			Assert.True(Ui.Get<CheckBox>(form, "chkbShowNext").Visible);
			Ui.Get<CheckBox>(form, "chkbShowNext").Checked = false;
			Ui.Click(form, "btnDonate");
			return true;
		});
		Assert.False(showNext);
	}

	[Fact]
	public void InAppRegRefusesTheKeyAndStaysUnregistered()
	{
		bool ok = true, openAfterReg = false;
		string title = null;
		Ui.Drive(() => ok = Module1.DoInputDlgInAppReg(null, null, null, Ui.Str("Safe module"), Ui.Str("MOD1"), false), form =>
		{
			title = Ui.Get<ToolStripLabel>(form, "lblTitle").Text;
			Ui.Get<TextBox>(form, "edtKey").Text = "AAAA-BBBB-CCCC";
			Ui.Click(form, "btnReg");
			openAfterReg = form.Visible;
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.False(ok);
		Assert.True(openAfterReg);
		Assert.Equal("Safe module", title);
	}

	[Fact]
	public void RegistrySavesNameAndKeyToTheRegistryAndRefusesTheKey()
	{
		Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Registration", false);
		bool ok = true, openAfterReg = false;
		Ui.Drive(() => ok = Module1.DoInputDlgRegistry(null, null, null, true), form =>
		{
			Ui.Get<TextBox>(form, "edtName").Text = "JANE DOE";
			Ui.Get<TextBox>(form, "edtKey").Text = "1234-5678";
			Ui.Click(form, "btnReg");
			openAfterReg = form.Visible;
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.False(ok);
		Assert.True(openAfterReg);
		using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Security\Registration"))
		{
			Assert.Equal("JANE DOE", key.GetValue("Name"));
		}
		string name = null, regKey = null;
		Ui.Drive(() => Module1.DoInputDlgRegistry(null, null, null, true), form =>
		{
			name = Ui.Get<TextBox>(form, "edtName").Text;
			regKey = Ui.Get<TextBox>(form, "edtKey").Text;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal("JANE DOE", name);
		Assert.Equal("1234-5678", regKey);
		Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Registration", false);
	}
}
