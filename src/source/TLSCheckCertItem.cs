/*
 * Owns one unmanaged TLSCheckCertItem and, on Dispose, hands it to Module1.DeleteCheckCertItem
 * with the argument 1u before clearing the pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class tag_TAPMLSCheckCertItem
{
	public bool bValid;

	public unsafe TLSCheckCertItem* pLSCheckCertItem;
}

public class TAPMLSCheckCertItem : tag_TAPMLSCheckCertItem, System.IDisposable
{
	private unsafe void ReleaseItem()
	{
		if (pLSCheckCertItem != null)
		{
			TLSCheckCertItem* item = this.pLSCheckCertItem;
			void* value;
			if (item != null)
			{
				value = Module1.DeleteCheckCertItem(item, 1u);
			}
			else
			{
				value = null;
			}
		}
		// Clearing the pointer after the call means a second Dispose skips the delete.
		this.pLSCheckCertItem = null;
	}

	/// <summary>
	/// With disposing false, nothing is released.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseItem();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
