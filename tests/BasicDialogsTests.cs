using System.Windows.Forms;

public unsafe class BasicDialogsTests
{
	[Fact]
	public void YesNoAllHandsBackTheButtonClicked()
	{
		TLSOwner* owner = Module1.CreateOwner();
		tag_TLSEvent got = tag_TLSEvent.LSEVENT_NONE;
		bool* abort = stackalloc bool[1];
		*abort = true;
		string title = null, message = null;
		Ui.Drive(() => got = Module1.DoInputYesNoAll(null, owner, null, Ui.Str("Delete"), Ui.Str("Delete all?"), abort, null), form =>
		{
			title = Ui.Get<ToolStripLabel>(form, "lblTitle").Text;
			message = Ui.Get<RichTextBox>(form, "redtMsg").Text;
			Ui.Click(form, "btnJaAlle");
			return true;
		});
		Assert.Equal(tag_TLSEvent.YesAll, got);
		Assert.False(*abort);
		Assert.Equal("Delete", title);
		Assert.Equal("Delete all?", message);
		Assert.Equal(1L, *(long*)owner);
		Module1.ReleaseOwner(owner);
	}

	[Fact]
	public void YesNoAllClosedByItsCrossIsCancelledAndAborts()
	{
		bool* abort = stackalloc bool[1];
		tag_TLSEvent got = tag_TLSEvent.LSEVENT_NONE;
		Ui.Drive(() => got = Module1.DoInputYesNoAll(null, null, null, null, Ui.Str("?"), abort, null), form =>
		{
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal(tag_TLSEvent.Cancel, got);
		Assert.True(*abort);
	}

	[Fact]
	public void ErrorMsgShowsItsMessageAndAnswersYes()
	{
		bool got = false;
		string message = null;
		bool saveVisible = true;
		Ui.Drive(() => got = Module1.DoInputErrorMsg(null, null, null, Ui.Str("Error"), Ui.Str("Yes"), Ui.Str("No"), null, Ui.Str("Disk full"), null), form =>
		{
			message = Ui.Get<RichTextBox>(form, "redtMsg").Text;
			saveVisible = Ui.Get<Button>(form, "btnClose").Visible;
			Ui.Click(form, "btnJa");
			return true;
		});
		Assert.True(got);
		Assert.Equal("Disk full", message);
		Assert.False(saveVisible);
	}

	[Fact]
	public void ErrorMsgAnsweredNoIsFalse()
	{
		bool got = true;
		Ui.Drive(() => got = Module1.DoInputErrorMsg(null, null, null, Ui.Str("Error"), Ui.Str("Yes"), Ui.Str("No"), Ui.Str("Close"), Ui.Str("?"), null), form =>
		{
			Ui.Click(form, "btnNein");
			return true;
		});
		Assert.False(got);
	}

	[Fact]
	public void OpenOrSaveOpenIsNoSaveAndNoAbort()
	{
		bool* save = stackalloc bool[1];
		bool* abort = stackalloc bool[1];
		*save = true;
		*abort = true;
		sbyte* saveTo = stackalloc sbyte[260];
		string shown = null;
		bool got = false;
		Ui.Drive(() => got = Module1.rfh(null, null, null, Ui.Str("/tmp/report.pdf"), saveTo, save, abort), form =>
		{
			shown = Ui.Get<RichTextBox>(form, "redtMsg").Text;
			Ui.Click(form, "btnOpen");
			return true;
		});
		Assert.True(got);
		Assert.False(*save);
		Assert.False(*abort);
		Assert.Equal("/tmp/report.pdf", shown);
	}

	[Fact]
	public void OpenOrSaveCancelAborts()
	{
		bool* save = stackalloc bool[1];
		bool* abort = stackalloc bool[1];
		bool got = true;
		Ui.Drive(() => got = Module1.rfh(null, null, null, Ui.Str("a.txt"), null, save, abort), form =>
		{
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.False(got);
		Assert.True(*abort);
	}

	[Fact]
	public void ImportSaveHandsBackTheChoice()
	{
		tag_TLSEvent got = tag_TLSEvent.LSEVENT_NONE;
		string importText = null;
		Ui.Drive(() => got = Module1.DoInputImportSave(null, null, null, 0, Ui.Str("Import the file"), Ui.Str("Save the file")), form =>
		{
			importText = Ui.Get<RadioButton>(form, "rbImport").Text;
			Ui.Get<RadioButton>(form, "rbSave").Checked = true;
			Ui.Click(form, "btnForward");
			return true;
		});
		Assert.Equal(tag_TLSEvent.Save, got);
		Assert.Equal("Import the file", importText);
	}

	[Fact]
	public void ImportSaveCancelled()
	{
		tag_TLSEvent got = tag_TLSEvent.LSEVENT_NONE;
		Ui.Drive(() => got = Module1.DoInputImportSave(null, null, null, 0, Ui.Str("Import"), Ui.Str("Save")), form =>
		{
			Ui.Click(form, "btnCancel");
			return true;
		});
		Assert.Equal(tag_TLSEvent.Cancel, got);
	}

	[Fact]
	public void WaitSignalsReadyAndClosesWhenItsHandleIsCleared()
	{
		uint* handle = (uint*)Module1.malloc(4);
		bool* ready = (bool*)Module1.malloc(1);
		bool got = false;
		string caption = null;
		Ui.Drive(() => got = Module1.rfj(null, null, null, Ui.Str("Loading"), handle, ready), form =>
		{
			if (!*ready)
			{
				return false;
			}
			caption = form.Text;
			Assert.NotEqual(0u, *handle);
			*handle = 0;
			return true;
		});
		Assert.True(got);
		Assert.Equal("Loading", caption);
	}
}
