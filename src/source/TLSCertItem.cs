/*
 * Owns one unmanaged TLSCertItem and frees it on Dispose through Module1.delete, passing the size
 * of that struct.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class tag_TAPMLSCertItem
{
	public bool bValid;

	public unsafe TLSCertItem* pLSCertItem;
}

public partial class TAPMLSCertItem : tag_TAPMLSCertItem, System.IDisposable
{
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseResources();
		}
	}

	private unsafe void ReleaseResources()
	{
		if (pLSCertItem != null)
		{
			Module1.delete(pLSCertItem, (ulong)sizeof(TLSCertItem));
		}
		// Nulling the pointer turns a repeated Dispose into a no-op.
		pLSCertItem = null;
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
