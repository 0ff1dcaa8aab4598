using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

// Ui.Drive acts on the last form open in the process: dialogs of two test classes must not be open at once.


public unsafe class CertificateDialogsTests
{
	private static void Draw(Form form, System.Drawing.Bitmap bmp, Control control)
	{
		foreach (Control child in control.Controls)
		{
			if (child.Visible && child.Width > 0 && child.Height > 0)
			{
				var at = form.PointToClient(child.PointToScreen(System.Drawing.Point.Empty));
				child.DrawToBitmap(bmp, new System.Drawing.Rectangle(at, child.Size));
				Draw(form, bmp, child);
			}
		}
	}

	[Fact]
	public void SelfCertCreatesTheCertificateAsEntered()
	{
		TLSOwner* owner = Module1.CreateOwner();
		uint serial = 0x5E000000u + (uint)Module1.FLS_GetRandom(0xFFFFFF);
		bool created = false;
		Ui.Drive(() => created = Module1.DoInputCreateCertificate(null, owner, null, Ui.Str("Erika Muster"), Ui.Str("erika@example.com"), Ui.Str("erika"), serial, 0, 30), form =>
		{
			Ui.Get<TextBox>(form, "edtOrganisation").Text = "Muster AG";
			Ui.Click(form, "btnCreate");
			return true;
		});
		string file = Path.Combine(Module1.CertStoreDir(), serial.ToString("X8") + ".cer");
		try
		{
			Assert.True(created);
			var cert = new X509Certificate2(file);
			Assert.Equal("Erika Muster", cert.GetNameInfo(X509NameType.SimpleName, false));
			Assert.Equal("erika@example.com", cert.GetNameInfo(X509NameType.EmailName, false));
			Assert.Contains("O=Muster AG", cert.Subject);
			Assert.Equal(serial.ToString("X8"), cert.SerialNumber);
			Assert.Equal(1024, cert.PublicKey.Key.KeySize);
			Assert.InRange((cert.NotAfter - DateTime.Now).TotalDays, 29, 31);
			Assert.Equal(1L, *(long*)owner);
		}
		finally
		{
			File.Delete(file);
			File.Delete(Path.ChangeExtension(file, ".key"));
			Module1.ReleaseOwner(owner);
		}
	}

	[Fact]
	public void SelfCertNeedsAHolderAndCancelCreatesNothing()
	{
		bool created = true;
		bool canCreate = true;
		Ui.Drive(() => created = Module1.DoInputCreateCertificate(null, null, null, null, null, null, 7, 1, 365), form =>
		{
			canCreate = Ui.Get<ToolStripButton>(form, "btnCreate").Enabled;
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.False(canCreate);
		Assert.False(created);
		Assert.False(File.Exists(Path.Combine(Module1.CertStoreDir(), "00000007.cer")));
	}

	/// <summary>A self-signed certificate made for the test in the engine's store, named in the record.</summary>
	private static string MakeCert(TLSCryptCert* record, string subject)
	{
		uint serial = 0x7E000000u + (uint)Module1.FLS_GetRandom(0xFFFFFF);
		Assert.True(Module1.XLS_CreateSelfCertificate(null, Ui.Str(subject), null, serial, 1024, 10, 1, record));
		return new string(record->szFile);
	}

	private static void Forget(string file)
	{
		File.Delete(file);
		File.Delete(Path.ChangeExtension(file, ".key"));
	}

	[Fact]
	public void CheckCertRefusesAMissingCertificateUntilItIsRemoved()
	{
		TLSCryptCert* certs = stackalloc TLSCryptCert[2];
		string file = MakeCert(certs, "CN=Max Muster, E=max@example.com");
		Module1.CopyToField(certs[1].szFile, 1024, Path.Combine(Path.GetTempPath(), "no-such-cert.cer"));
		bool* abort = stackalloc bool[1];
		bool goOn = false, couldGoOn = true;
		string[] states = null;
		Ui.Drive(() => goOn = Module1.rfd(null, null, null, Ui.Str("CheckCertTest"), certs, 2, abort), form =>
		{
			var lv = Ui.Get<ListView>(form, "lvCert");
			couldGoOn = Ui.Get<Button>(form, "btnWeiter").Enabled;
			states = new[] { lv.Items[0].SubItems[4].Text, lv.Items[1].SubItems[4].Text };
			lv.Items.Cast<ListViewItem>().First(i => i.SubItems[4].Text == "Not found").Selected = true;
			Ui.Click(form, "btnRemove");
			Ui.Click(form, "btnWeiter");
			return true;
		});
		try
		{
			Assert.False(couldGoOn);
			Assert.Contains("Valid", states);
			Assert.Contains("Not found", states);
			Assert.True(goOn);
			Assert.False(*abort);
			using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Security\CheckCertTest"))
			{
				Assert.Equal(new[] { new X509Certificate2(file).Thumbprint }, (string[])key.GetValue("CheckedCerts"));
			}
		}
		finally
		{
			Forget(file);
		}
	}

	[Fact]
	public void CheckCertKeepsARemovedCertificateOutWhenOthersAreAdded()
	{
		TLSCryptCert* certs = stackalloc TLSCryptCert[3];
		string file = MakeCert(certs, "CN=Max Muster");
		string added = MakeCert(certs + 2, "CN=Eva Muster");
		Module1.CopyToField(certs[1].szFile, 1024, Path.Combine(Path.GetTempPath(), "no-such-cert.cer"));
		bool* abort = stackalloc bool[1];
		bool goOn = false;
		string[] states = null;
		Ui.Drive(() => goOn = Module1.rfd(null, null, null, Ui.Str("CheckCertTest"), certs, 2, abort), form =>
		{
			var lv = Ui.Get<ListView>(form, "lvCert");
			lv.Items.Cast<ListViewItem>().First(i => i.SubItems[4].Text == "Not found").Selected = true;
			Ui.Click(form, "btnRemove");
			Ui.ClickAndAnswer(form, "btnCertMgr", dlg => Ui.PickFile(dlg, added));
			states = lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray();
			Ui.Click(form, "btnWeiter");
			if (form.Visible) Ui.Click(form, "btnCancel");
			return true;
		});
		try
		{
			Assert.Equal(new[] { "Valid", "Valid" }, states);
			Assert.True(goOn);
		}
		finally
		{
			Forget(file);
			Forget(added);
		}
	}

	[Fact]
	public void CheckCertCancelledAborts()
	{
		TLSCryptCert* certs = stackalloc TLSCryptCert[1];
		string file = MakeCert(certs, "CN=Max Muster");
		bool* abort = stackalloc bool[1];
		bool goOn = true;
		Ui.Drive(() => goOn = Module1.rfd(null, null, null, Ui.Str("CheckCertTest"), certs, 1, abort), form =>
		{
			Ui.Click(form, "btnCancel");
			return true;
		});
		Forget(file);
		Assert.False(goOn);
		Assert.True(*abort);
	}

	[Fact]
	public void CrlInfoListsTheCertificateAndTheSerialAskedFor()
	{
		TLSCryptCert* cert = stackalloc TLSCryptCert[1];
		string file = MakeCert(cert, "CN=Max Muster");
		string serial = new X509Certificate2(file).SerialNumber;
		bool done = false;
		string[] lines = null;
		Ui.Drive(() => done = Module1.rfe(null, null, null, cert, 1, Ui.Str("00000001")), form =>
		{
			lines = Ui.Get<ListView>(form, "lvCRLInfo").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
			Ui.Click(form, "btnWeiter");
			return true;
		});
		Forget(file);
		Assert.True(done);
		Assert.Contains("Certificate: CN=Max Muster", lines);
		Assert.Contains("Serial number: " + serial, lines);
		Assert.Contains("Serial number asked for: 00000001 (differs)", lines);
		Assert.Contains("No CRL distribution point", lines);
	}
}
