using System;
using System.Windows.Forms;

// The dialogs' forms are found in Application.OpenForms, which all threads share: one dialog at a time.


public unsafe class LogonDialogsTests
{
	private static void Type(Form form, string box, string text) => Ui.Get<TextBox>(form, box).Text = text;

	private static void Raise(Control control, string method, EventArgs e) => typeof(Control).GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

	[Fact]
	public void PasswordHandsBackWhatWasTypedWithinItsSize()
	{
		sbyte* password = (sbyte*)Module1.malloc(8);
		bool* abort = stackalloc bool[1];
		bool got = false;
		string info = null;
		Ui.Drive(() => got = Module1.DoInputPassword(null, Module1.CreateOwner(), null, password, 8, abort, null, Ui.Str("Open the safe"), Ui.Str("Safe"), false), form =>
		{
			info = Ui.Get<Label>(form, "lblInfo").Text;
			Type(form, "edtPassword", "secret-password");
			Ui.Click(form, "btnOk");
			return true;
		});
		Assert.True(got);
		Assert.False(*abort);
		Assert.Equal("Open the safe", info);
		Assert.Equal("secret-", Ui.Read(password));
		Module1.free(password);
	}

	[Fact]
	public void PasswordWithTheKeyScramblerClosesWhenTheFieldIsLeft()
	{
		sbyte* password = (sbyte*)Module1.malloc(32);
		bool* abort = stackalloc bool[1];
		bool got = false;
		int ticks = 0;
		Ui.Drive(() => got = Module1.DoInputPassword(null, null, null, password, 32, abort, null, null, null, false), form =>
		{
			TextBox edit = Ui.Get<TextBox>(form, "edtPassword");
			if (ticks++ == 0)
			{
				Raise(Ui.Get<CheckBox>(form, "chkUseScrambler"), "OnClick", EventArgs.Empty);
				Type(form, "edtPassword", "secret");
				Raise(edit, "OnKeyDown", new KeyEventArgs(Keys.T));
			}
			if (ticks < 10)
			{
				return false;
			}
			Ui.Get<Button>(form, "btnOk").Focus();
			Ui.Click(form, "btnOk");
			return true;
		});
		Assert.True(got);
		Assert.Equal("secret", Ui.Read(password));
		Module1.free(password);
	}

	[Fact]
	public void PasswordRefusesAnEmptyOneAndCancelAborts()
	{
		sbyte* password = (sbyte*)Module1.malloc(32);
		bool* abort = stackalloc bool[1];
		bool got = true, stayed = false;
		Ui.Drive(() => got = Module1.DoInputPassword(null, null, null, password, 32, abort, null, null, null, false), form =>
		{
			Ui.Click(form, "btnOk");
			stayed = form.Visible;
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.True(stayed);
		Assert.False(got);
		Assert.True(*abort);
		Assert.Equal("", Ui.Read(password));
		Module1.free(password);
	}

	[Fact]
	public void PasswordChangeRefusesAMismatchAndHandsBackThePasswordTypedTwiceAlike()
	{
		sbyte* password = (sbyte*)Module1.malloc(32);
		bool* abort = stackalloc bool[1];
		bool got = false, refused = false;
		string second = null;
		Ui.Drive(() => got = Module1.DoInputPasswordChange(null, null, null, password, 32, abort, null, null, Ui.Str("New"), false, Ui.Str(@"Software\SecurityTests"), Ui.Str("EncAlg")), form =>
		{
			Type(form, "edtPassword1", "Tr0ub4dor&3");
			Type(form, "edtPassword2", "Tr0ub4dor&4");
			Ui.Click(form, "btnOk");
			refused = form.Visible;
			second = Ui.Get<TextBox>(form, "edtPassword2").Text;
			Type(form, "edtPassword2", "Tr0ub4dor&3");
			Ui.Click(form, "btnOk");
			return true;
		});
		Assert.True(refused);
		Assert.Equal("", second);
		Assert.True(got);
		Assert.False(*abort);
		Assert.Equal("Tr0ub4dor&3", Ui.Read(password));
		Module1.free(password);
	}

	[Fact]
	public void LogonHandsBackTheFieldsWithinTheirSizesAsTheFlagsSay()
	{
		sbyte* user = (sbyte*)Module1.malloc(16), password = (sbyte*)Module1.malloc(6), domain = (sbyte*)Module1.malloc(16), alias = (sbyte*)Module1.malloc(16);
		Module1.strcpy(user, Ui.Str("alice"));
		bool* abort = stackalloc bool[1];
		bool got = false, userLocked = false, domainShown = true;
		Ui.Drive(() => got = Module1.DoInputLogon(null, null, null, user, 16, password, 6, domain, 16, alias, 16, abort, true, true, true, false, true, null, Ui.Str("Logon")), form =>
		{
			userLocked = !Ui.Get<TextBox>(form, "edtUsername").Enabled;
			domainShown = Ui.Get<TextBox>(form, "edtDomain").Visible;
			Type(form, "edtPassword", "hunter22");
			Type(form, "edtTokenAlias", "token1");
			Ui.Click(form, "btnOk");
			return true;
		});
		Assert.True(got);
		Assert.False(*abort);
		Assert.True(userLocked);
		Assert.False(domainShown);
		Assert.Equal("alice", Ui.Read(user));
		Assert.Equal("hunte", Ui.Read(password));
		Assert.Equal("token1", Ui.Read(alias));
		Module1.free(user); Module1.free(password); Module1.free(domain); Module1.free(alias);
	}

	[Fact]
	public void SmartCardWithoutACardWaitsUntilCancelledAndAborts()
	{
		sbyte* password = (sbyte*)Module1.malloc(32);
		bool* abort = stackalloc bool[1];
		bool got = true;
		string info = null;
		int polls = 0;
		Ui.Drive(() => got = Module1.DoInputSmartCard(null, null, null, password, 32, false, abort, null), form =>
		{
			if (++polls < 3)
			{
				return false;
			}
			info = Ui.Get<Label>(form, "lblInfo").Text;
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.False(got);
		Assert.True(*abort);
		Assert.Equal("Insert your smart card into the reader.", info);
		Assert.Equal("", Ui.Read(password));
		Module1.free(password);
	}
}
