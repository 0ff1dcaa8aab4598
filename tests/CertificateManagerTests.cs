using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

public unsafe class CertificateManagerTests
{
	/// <summary>A self-signed certificate made for the test in the owner's own store; its serial number.</summary>
	private static string MakeCert(string subject)
	{
		TLSCryptCert* record = stackalloc TLSCryptCert[1];
		uint serial = 0x6E000000u + (uint)Module1.FLS_GetRandom(0xFFFFFF);
		Assert.True(Module1.XLS_CreateSelfCertificate(null, Ui.Str(subject), null, serial, 1024, 10, 1, record));
		return serial.ToString("X8");
	}

	private static void Forget(string dir, string serial)
	{
		File.Delete(Path.Combine(dir, serial + ".cer"));
		File.Delete(Path.Combine(dir, serial + ".key"));
	}

	/// <summary>A store of its own for the test: the stand-in's record names its folder.</summary>
	private static string NewStore(TLSStore* store)
	{
		string dir = Path.Combine(Path.GetTempPath(), "certmgr-" + Guid.NewGuid().ToString("N"));
		*(sbyte**)store = Ui.Str(dir);
		return dir;
	}

	private static void Select(Form form, string serial)
	{
		var lv = Ui.Get<ListView>(form, "lvCert");
		lv.SelectedItems.Clear();
		lv.Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == serial).Selected = true;
	}

	[Fact]
	public void CopiedCertificateIsPastedIntoTheStoreAndHandedBack()
	{
		string serial = MakeCert("CN=Erika Muster");
		TLSStore* store = stackalloc TLSStore[1];
		string dir = NewStore(store);
		TLSCryptCert** certs = stackalloc TLSCryptCert*[1];
		uint* count = stackalloc uint[1];
		*certs = null;
		bool* abort = stackalloc bool[1];
		bool ok = false;
		int listedBefore = -1;
		Ui.Drive(() => ok = Module1.rfc(null, null, null, certs, count, store, 0, abort, false), form =>
		{
			var tv = Ui.Get<TreeView>(form, "tvCert");
			listedBefore = Ui.Get<ListView>(form, "lvCert").Items.Count;
			tv.SelectedNode = tv.Nodes[1];
			Select(form, serial);
			Ui.Click(form, "btnCopy");
			tv.SelectedNode = tv.Nodes[0];
			Ui.Click(form, "btnPaste");
			Select(form, serial);
			Ui.Click(form, "btnWeiter");
			return true;
		});
		try
		{
			Assert.Equal(0, listedBefore);
			Assert.True(ok);
			Assert.False(*abort);
			Assert.Equal(1u, *count);
			Assert.Equal(Path.Combine(dir, serial + ".cer"), new string((*certs)->szFile));
			Assert.True(File.Exists(Path.Combine(dir, serial + ".key")));
			Assert.True(File.Exists(Path.Combine(Module1.CertStoreDir(), serial + ".cer")));
		}
		finally
		{
			Module1.free(*certs);
			Forget(Module1.CertStoreDir(), serial);
			Directory.Delete(dir, true);
		}
	}

	[Fact]
	public void CutCertificateIsMovedAndRemovedOneIsGone()
	{
		string moved = MakeCert("CN=Max Muster");
		string removed = MakeCert("CN=Moritz Muster");
		TLSStore* store = stackalloc TLSStore[1];
		string dir = NewStore(store);
		bool* abort = stackalloc bool[1];
		bool ok = true;
		Ui.Drive(() => ok = Module1.rfc(null, null, null, null, null, store, 0, abort, false), form =>
		{
			var tv = Ui.Get<TreeView>(form, "tvCert");
			tv.SelectedNode = tv.Nodes[1];
			Select(form, removed);
			Ui.Click(form, "btnDelete");
			Select(form, moved);
			Ui.Click(form, "btnCut");
			tv.SelectedNode = tv.Nodes[0];
			Ui.Click(form, "btnPaste");
			Ui.Click(form, "btnCancel");
			return true;
		});
		try
		{
			Assert.False(ok);
			Assert.True(*abort);
			Assert.False(File.Exists(Path.Combine(Module1.CertStoreDir(), removed + ".cer")));
			Assert.False(File.Exists(Path.Combine(Module1.CertStoreDir(), removed + ".key")));
			Assert.False(File.Exists(Path.Combine(Module1.CertStoreDir(), moved + ".cer")));
			Assert.True(File.Exists(Path.Combine(dir, moved + ".cer")));
		}
		finally
		{
			Forget(Module1.CertStoreDir(), moved);
			Forget(Module1.CertStoreDir(), removed);
			Directory.Delete(dir, true);
		}
	}
}
