using System.Linq;
using System.Text;
using System.Windows.Forms;
using SELVONOR;

public unsafe class LogonAccountsTests
{
	/// <summary>The caller's account array: one entry per "id user domain".</summary>
	private static TLSPostLogon* Accounts(params string[] accounts)
	{
		TLSPostLogon* p = (TLSPostLogon*)Module1.malloc((ulong)(sizeof(TLSPostLogon) * (accounts.Length + 1)));
		for (int i = 0; i < accounts.Length; i++)
		{
			string[] a = accounts[i].Split(' ');
			Module1.CopyToField(p[i].szAccountID, 64, a[0]);
			Module1.CopyToField(p[i].szUserName, 128, a[1]);
			Module1.CopyToField(p[i].szDomain, 128, a[2]);
		}
		return p;
	}

	private static string[] Listed(Form form) => Ui.Get<TreeView>(form, "tvLogon").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();

	[Fact]
	public void ListsTheAccountsAndHandsBackTheOneChosen()
	{
		TLSPostLogon* accounts = Accounts("a1 anna HOME", "b2 bert -");
		accounts[1].szDomain[0] = 0;
		int* sel = stackalloc int[1];
		bool* abort = stackalloc bool[1];
		*sel = -1;
		bool got = false;
		string[] listed = null;
		Ui.Drive(() => got = Module1.STA_DoInputLogonAccounts(Module1.CreateOwner(), null, null, null, accounts, 2, sel, null, abort, null, null, null, null, null, false, true, Ui.Str("Accounts")), form =>
		{
			listed = Listed(form);
			TreeView tv = Ui.Get<TreeView>(form, "tvLogon");
			tv.SelectedNode = tv.Nodes[0].Nodes[1];
			Ui.Click(form, "btnOk");
			return true;
		});
		Assert.Equal(new[] { @"HOME\anna", "bert" }, listed);
		Assert.True(got);
		Assert.False(*abort);
		Assert.Equal(1, *sel);
		Module1.free(accounts);
	}

	[Fact]
	public void CancelAbortsAndKeepsTheIndex()
	{
		TLSPostLogon* accounts = Accounts("a1 anna HOME");
		int* sel = stackalloc int[1];
		bool* abort = stackalloc bool[1];
		*sel = 0;
		bool got = true;
		Ui.Drive(() => got = Module1.STA_DoInputLogonAccounts(null, null, null, null, accounts, 1, sel, null, abort, null, null, null, null, null, false, true, null), form =>
		{
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.False(got);
		Assert.True(*abort);
		Assert.Equal(0, *sel);
		Module1.free(accounts);
	}

	[Fact]
	public void TheAccountOfTheIdLogsOnWhenTheTimeOutRunsOut()
	{
		TLSPostLogon* accounts = Accounts("a1 anna HOME", "b2 bert WORK");
		int* sel = stackalloc int[1];
		uint* timeOut = stackalloc uint[1];
		bool* abort = stackalloc bool[1];
		*sel = 0;
		*timeOut = 2;
		bool got = false;
		Ui.Drive(() => got = Module1.STA_DoInputLogonAccounts(null, null, null, Ui.Str("b2"), accounts, 2, sel, timeOut, abort, null, null, null, null, null, false, true, null), form => false);
		Assert.True(got);
		Assert.Equal(1, *sel);
		Assert.Equal(2u, *timeOut);
		Module1.free(accounts);
	}

	[Fact]
	public void NewAndRemovedAccountsGoThroughTheCallbacksAndTheListFollows()
	{
		TLSPostLogon* accounts = Accounts("a1 anna HOME");
		TLSPostLogon* more = Accounts("a1 anna HOME", "c3 carl HOME");
		int* sel = stackalloc int[1];
		bool* abort = stackalloc bool[1];
		*sel = 0;
		int removed = -1;
		string[] afterNew = null, afterRemove = null;
		TNETOnNewAccount onNew = (data, user, keyFile, pp, pdw) => { *pp = more; *pdw = 2; return true; };
		TNETOnRmvAccount onRmv = (data, user, keyFile, index, pp, pdw) => { removed = index; *pdw = 1; return true; };
		Ui.Drive(() => Module1.STA_DoInputLogonAccounts(null, null, null, null, accounts, 1, sel, null, abort, onNew, onRmv, (d, u) => true, null, null, true, true, null), form =>
		{
			Ui.Click(form, "btnCreate");
			afterNew = Listed(form);
			Ui.Click(form, "btnDelete");
			afterRemove = Listed(form);
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.Equal(new[] { @"HOME\anna", @"HOME\carl" }, afterNew);
		Assert.Equal(1, removed);
		Assert.Equal(new[] { @"HOME\anna" }, afterRemove);
		Module1.free(accounts);
		Module1.free(more);
	}
}

public unsafe class CredLogonTests
{
	[Fact]
	public void WithNoCardTheLogonWaitsAndEscCancelsIt()
	{
		bool* abort = stackalloc bool[1];
		bool got = true;
		string info = null;
		Ui.Drive(() => got = Module1.DoInputAPMLogon(null, Module1.CreateOwner(), null, 0, abort, null), form =>
		{
			info = Ui.Get<Label>(form, "lblInfo").Text;
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.Equal("Insert your smart card into the reader.", info);
		Assert.False(got);
		Assert.True(*abort);
	}
}
