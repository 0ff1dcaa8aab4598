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
