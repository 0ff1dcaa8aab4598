using System.Linq;
using System.Windows.Forms;

public unsafe class InfoDialogsTests
{
	private static void Shot(Form form, string name)
	{
		if (System.Environment.GetEnvironmentVariable("SHOTS") == null) return;
		using (var bmp = new System.Drawing.Bitmap(form.Width, form.Height))
		{
			using (var g = System.Drawing.Graphics.FromImage(bmp))
			{
				g.CopyFromScreen(form.Location, System.Drawing.Point.Empty, form.Size);
			}
			bmp.Save("/tmp/" + name + ".png");
		}
	}

	[Fact]
	public void KeyGeneratorHandsBackAPasswordOfTheChosenLengthAndClasses()
	{
		sbyte* pwd = stackalloc sbyte[256];
		bool* abort = stackalloc bool[1];
		bool ok = false;
		Ui.Drive(() => ok = Module1.STA_DoInputKeyGenerator(null, null, pwd, abort), form =>
		{
			Shot(form, "keygen");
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
		Ui.Drive(() => ok = Module1.STA_DoInputKeyGenerator(null, null, pwd, abort), form =>
		{
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.False(ok);
		Assert.True(*abort);
		Assert.Equal("", Ui.Read(pwd));
	}
}
