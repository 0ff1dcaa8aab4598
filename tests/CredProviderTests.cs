using System.Windows.Forms;

// Dialogs are driven one at a time: Mono's WinForms keeps one UI thread (the lead keeps one such line when merging).


public unsafe class CredProviderTests
{
	private static void Type(Form form, string field, string text) => Ui.Get<TextBox>(form, field).Text = text;

	[Fact]
	public void NewPasswordTypedTwiceAlikeIsHandedBackWithItsCredentialType()
	{
		TLSOwner* owner = Module1.CreateOwner();
		sbyte* password = stackalloc sbyte[64];
		uint* credType = stackalloc uint[1];
		bool* abort = stackalloc bool[1];
		*credType = 0;
		bool ok = false;
		string title = null;
		Ui.Drive(() => ok = Module1.DoInputCredProvider(null, owner, null, password, 64, credType, true, abort, null, Ui.Str("New key"), Ui.Str("Key of the safe"), true, null, null), form =>
		{
			title = Ui.Get<ToolStripLabel>(form, "lblTitle").Text;
			Type(form, "edtSymmPasswordChange1", "Geheim-42!");
			Type(form, "edtSymmPasswordChange2", "Geheim-42!");
			Ui.Click(form, "btnOk");
			return true;
		});
		Assert.True(ok);
		Assert.False(*abort);
		Assert.Equal(1u, *credType);
		Assert.Equal("Geheim-42!", Ui.Read(password));
		Assert.Equal("Key of the safe", title);
		Assert.Equal(1L, *(long*)owner);
		Module1.ReleaseOwner(owner);
	}

	[Fact]
	public void MismatchIsRefusedAndTheSecondFieldTypedAgain()
	{
		sbyte* password = stackalloc sbyte[64];
		uint* credType = stackalloc uint[1];
		bool* abort = stackalloc bool[1];
		bool ok = false, stayedOpen = false;
		string secondAfter = null;
		int step = 0;
		Ui.Drive(() => ok = Module1.DoInputCredProvider(null, null, null, password, 64, credType, true, abort, null, null, null, false, null, null), form =>
		{
			if (step++ == 0)
			{
				Type(form, "edtSymmPasswordChange1", "first-one");
				Type(form, "edtSymmPasswordChange2", "other-one");
				Ui.Click(form, "btnOk");
				return false;
			}
			stayedOpen = form.Visible;
			secondAfter = Ui.Get<TextBox>(form, "edtSymmPasswordChange2").Text;
			Type(form, "edtSymmPasswordChange2", "first-one");
			Ui.Click(form, "btnOk");
			return true;
		});
		Assert.True(stayedOpen);
		Assert.Equal("", secondAfter);
		Assert.True(ok);
		Assert.Equal("first-one", Ui.Read(password));
	}

	[Fact]
	public void CancelHandsBackTheAbortFlag()
	{
		sbyte* password = stackalloc sbyte[64];
		uint* credType = stackalloc uint[1];
		bool* abort = stackalloc bool[1];
		bool ok = true;
		Ui.Drive(() => ok = Module1.DoInputCredProvider(null, null, null, password, 64, credType, false, abort, null, null, null, true, null, null), form =>
		{
			Type(form, "edtSymmPassword", "typed");
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.False(ok);
		Assert.True(*abort);
		Assert.Equal("", Ui.Read(password));
	}
}
