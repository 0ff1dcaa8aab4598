using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

public unsafe class CryptDialogsTests
{
	private static void Shot(Form form, string name)
	{
		if (System.Environment.GetEnvironmentVariable("SHOTS") == null) return;
		Application.DoEvents();
		System.Diagnostics.Process.Start("import", "-window root /tmp/i8/" + name + ".png").WaitForExit();
	}

	[Fact]
	public void CryptPropReadsBackASettingSavedBefore()
	{
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Settings", false);
		TLSOwner* owner = Module1.CreateOwner();
		string page = null;
		Ui.Drive(() => Module1.STA_DoInputCryptProp(owner, null, 0, 2048, 0, false, false), form =>
		{
			page = Ui.Get<TabControl>(form, "tabSettings").SelectedTab.Name;
			Ui.Get<TrackBar>(form, "tbRmvLevel").Value = 4;
			Shot(form, "prop1");
			Ui.Click(form, "tbbtnUpdate");
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal("tabAllgemein1", page);
		int level = -1;
		string info = null;
		Ui.Drive(() => Module1.STA_DoInputCryptProp(owner, null, 0, 2048, 0, false, false), form =>
		{
			level = Ui.Get<TrackBar>(form, "tbRmvLevel").Value;
			info = Ui.Get<Label>(form, "lblLevelInfo").Text;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal(4, level);
		Assert.StartsWith("Level 4", info);
		Assert.Equal(1L, *(long*)owner);
		Module1.ruv(owner);
		Registry.CurrentUser.DeleteSubKeyTree(@"Software\Security\Settings", false);
	}

	[Fact]
	public void CryptPropShowsThePageChosen()
	{
		string first = null, hybrid = null, sso = null;
		Ui.Drive(() => Module1.STA_DoInputCryptProp(null, null, 0, 64, 0, false, false), form =>
		{
			TabControl tabs = Ui.Get<TabControl>(form, "tabSettings");
			TreeView tree = Ui.Get<TreeView>(form, "tvProp");
			first = tabs.SelectedTab.Name;
			Ui.Click(form, "btntabKeyMgmtHybrid");
			hybrid = tabs.SelectedTab.Name + "/" + ((TabPage)tree.SelectedNode.Tag).Name;
			Shot(form, "prop2");
			foreach (TreeNode node in tree.Nodes)
			{
				if (((TabPage)node.Tag).Name == "tabSSO") tree.SelectedNode = node;
			}
			sso = tabs.SelectedTab.Name;
			Shot(form, "prop3");
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal("tabKeyMgmt", first);
		Assert.Equal("tabKeyMgmt2/tabKeyMgmt2", hybrid);
		Assert.Equal("tabSSO", sso);
	}
}
