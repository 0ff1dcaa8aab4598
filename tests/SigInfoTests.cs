using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

public unsafe class SigInfoTests
{
	/// <summary>A list of the engine's holding the certificate records given, as the host hands it.</summary>
	private static TLSList* MakeList(params IntPtr[] certs)
	{
		TLSList* list = Module1.New<TLSList>();
		foreach (IntPtr cert in certs)
		{
			Module1.List_Add(list, (void*)cert);
		}
		return list;
	}

	[Fact]
	public void SigInfoListsTheSignaturesAndShowsTheSelectedCertificate()
	{
		TLSCryptCert* certs = stackalloc TLSCryptCert[2];
		uint serial = 0x51000000u + (uint)Module1.FLS_GetRandom(0xFFFFFF);
		Assert.True(Module1.XLS_CreateSelfCertificate(null, Ui.Str("CN=Erika Signer, E=erika@example.com"), null, serial, 1024, 10, 1, certs));
		string file = new string(certs[0].szFile);
		Module1.CopyToField(certs[1].szFile, 1024, Path.Combine(Path.GetTempPath(), "no-such-signer.cer"));
		TLSList* list = MakeList((IntPtr)certs, (IntPtr)(certs + 1));
		TLSOwner* owner = Module1.CreateOwner();
		bool* abort = stackalloc bool[1];
		bool done = false;
		string[] states = null;
		string details = null, summary = null;
		Ui.Drive(() => done = Module1.rfi(null, owner, null, list, abort), form =>
		{
			var lv = Ui.Get<ListView>(form, "lvSigInfo");
			states = lv.Items.Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[4].Text).ToArray();
			summary = Ui.Get<RichTextBox>(form, "richmemText").Text;
			lv.Items.Cast<ListViewItem>().First(i => i.SubItems[4].Text == "Valid").Selected = true;
			details = Ui.Get<RichTextBox>(form, "memText").Text;
			Ui.Click(form, "btnWeiter");
			return true;
		});
		try
		{
			Assert.True(done);
			Assert.False(*abort);
			Assert.Contains(states, s => s.Contains("CN=Erika Signer") && s.EndsWith(": Valid"));
			Assert.Contains("no-such-signer.cer: Not found", states);
			Assert.Equal("2 signature(s): 1 valid, 1 not valid.", summary);
			Assert.Contains("Serial number: " + new X509Certificate2(file).SerialNumber, details);
			Assert.Contains("E-mail: erika@example.com", details);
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
	public void SigInfoWithoutSignaturesClosedAborts()
	{
		bool* abort = stackalloc bool[1];
		bool done = true, canShow = true;
		string summary = null;
		Ui.Drive(() => done = Module1.rfi(null, null, null, MakeList(), abort), form =>
		{
			canShow = Ui.Get<ToolStripButton>(form, "btnInfo").Enabled;
			summary = Ui.Get<RichTextBox>(form, "richmemText").Text;
			form.Close();
			return true;
		});
		Assert.False(canShow);
		Assert.Equal("No signature found.", summary);
		Assert.False(done);
		Assert.True(*abort);
	}
}
