/*
 * Filters the application's message loop for dropped-file messages and passes the dropped names to
 * the shredder dialog, gathered in one native string list that is reused across drops. The
 * constructor takes a reference on the native owner. Dispose drops that reference, frees the list
 * and nulls both pointers, so a repeated Dispose does nothing.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CGAnimate;
using BELRIRIA;

public partial class LSMessageWipeFilter : IMessageFilter, IDisposable
{
	private SELVONOR.GUIDlgSchredder FOwner;

	private unsafe TLSStringList* m_pDropStringList;

	private unsafe TLSOwner* m_pLSOwner;

	public unsafe LSMessageWipeFilter(TLSOwner* pLSOwner, SELVONOR.GUIDlgSchredder aOwner)
	{
		m_pLSOwner = pLSOwner;
		if (m_pLSOwner != null)
		{
			Module1.AddRefOwner(m_pLSOwner);
		}
		FOwner = aOwner;
	}

	// WM_DROPFILES: the files dropped on the shredder go to its list.
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe virtual bool PreFilterMessage(ref Message m)
	{
		bool bResult = false;
		if (m.Msg == 563 && FOwner != null)
		{
			if (m_pDropStringList == null)
			{
				m_pDropStringList = Module1.StringList_Create();
			}
			// Clearing before each query keeps names from an earlier drop out of this one.
			Module1.StringList_Clear(m_pDropStringList);
			if (Module1.DragQueryFiles(m.WParam, m_pDropStringList) > 0)
			{
				bResult = FOwner.OnDropFiles(m_pDropStringList);
			}
		}
		// Only the dialog's handler can make this true, which stops further dispatch of the
		// message.
		return bResult;
	}

	private unsafe void ReleaseNativeResources()
	{
		if (m_pDropStringList != null)
		{
			Module1.FreeStringList(m_pDropStringList);
		}

		m_pDropStringList = null;

		if (m_pLSOwner != null)
		{
			Module1.ReleaseOwner(m_pLSOwner);
		}

		m_pLSOwner = null;
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseNativeResources();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
