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
		Ui.Drive(() => got = Module1.STA_DoInputYesNoAll(owner, null, Ui.Str("Delete"), Ui.Str("Delete all?"), abort, null), form =>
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
		Module1.ruv(owner);
	}

	[Fact]
	public void YesNoAllClosedByItsCrossIsCancelledAndAborts()
	{
		bool* abort = stackalloc bool[1];
		tag_TLSEvent got = tag_TLSEvent.LSEVENT_NONE;
		Ui.Drive(() => got = Module1.STA_DoInputYesNoAll(null, null, null, Ui.Str("?"), abort, null), form =>
		{
			Ui.Click(form, "btnClose");
			return true;
		});
		Assert.Equal(tag_TLSEvent.Cancel, got);
		Assert.True(*abort);
	}
}
