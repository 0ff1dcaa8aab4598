/*
 * Wraps a record of flags, numbers and unmanaged pointers (two strings and a TLSCryptCert block)
 * and frees that native memory when disposed. Each pointer is set to null after release, so
 * calling Dispose again frees nothing twice.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class tag_TABYItem
{
	public bool bValid;

	public bool bDone;

	public bool bPara1;

	public bool bPara2;

	public bool bPara3;

	public bool bPara4;

	public int ImageIndex;

	public uint dwPara1;

	public uint dwPara2;

	public uint dwPara3;

	public uint dwPara4;

	public unsafe sbyte* pName;

	public unsafe sbyte* pszPara1;

	public unsafe sbyte* pszPara2;

	public unsafe TLSCryptCert* pLSCryptCert;
}

public class TABYItem : tag_TABYItem, System.IDisposable
{
	private unsafe void ReleaseItem()
	{
		if (pName != null)
		{
			Module1.FreeString(pName);
		}
		pName = null;
		if (pszPara1 != null)
		{
			Module1.FreeString(pszPara1);
		}
		pszPara1 = null;
		if (pszPara2 != null)
		{
			Module1.FreeString(pszPara2);
		}
		pszPara2 = null;
		if (pLSCryptCert != null)
		{
			Module1.delete(pLSCryptCert, 2200ul);
		}
		pLSCryptCert = null;
	}

	/// <summary>
	/// Memory is released only when disposing is true; a call with false leaves every pointer
	/// untouched.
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
