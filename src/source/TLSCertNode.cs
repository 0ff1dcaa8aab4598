/*
 * Owns one unmanaged TLSCertNode and frees it on Dispose through Module1.delete, passing the size
 * of that struct.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class tag_TAPMLSCertNode
{
	public bool bValid;

	public unsafe TLSCertNode* pLSCertNode;
}

public partial class TAPMLSCertNode : tag_TAPMLSCertNode, System.IDisposable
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
		if (pLSCertNode != null)
		{
			Module1.delete(pLSCertNode, (ulong)sizeof(TLSCertNode));
		}
		// Nulling the pointer turns a repeated Dispose into a no-op.
		pLSCertNode = null;
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
