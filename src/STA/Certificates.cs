using System;
using SELVONOR;

internal partial class Module1
{
	internal static unsafe bool STA_DoInputCreateCertificate(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pSubject, sbyte* pEmail, sbyte* pAlias, uint dwSerialNumber, uint dwRSAKeyIndex, uint dwValidTime)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgSelfCert dlg = new GUIDlgSelfCert())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pSubject = pSubject;
				dlg.m_pEmail = pEmail;
				dlg.m_pAlias = pAlias;
				dlg.m_dwSerialNumber = dwSerialNumber;
				dlg.m_dwRSAKeyIndex = dwRSAKeyIndex;
				dlg.m_dwValidTime = dwValidTime;
				dlg.m_bGlobalAbort = true;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}

	/// <summary>A copy of the caller's certificate records, for a dialog that frees what it is handed.</summary>
	internal static unsafe TLSCryptCert* CopyCryptCerts(TLSCryptCert* pLSCryptCert, uint dwCryptCert)
	{
		if (pLSCryptCert == null || dwCryptCert == 0)
		{
			return null;
		}
		TLSCryptCert* copy = (TLSCryptCert*)malloc((ulong)(sizeof(TLSCryptCert) * dwCryptCert));
		for (uint i = 0; i < dwCryptCert; i++)
		{
			copy[i] = pLSCryptCert[i];
		}
		return copy;
	}

	internal static unsafe bool STA_DoInputCheckCertificate(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pRegKey, TLSCryptCert* pLSCryptCert, uint dwCryptCert, bool* pbAbort)
	{
		bool result = false;
		if (pbAbort != null)
		{
			*pbAbort = true;
		}
		RunOnSta(() =>
		{
			using (GUIDlgCheckCert dlg = new GUIDlgCheckCert())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pRegKey = pRegKey;
				dlg.m_pLSCryptCert = CopyCryptCerts(pLSCryptCert, dwCryptCert);
				dlg.m_dwCryptCert = dlg.m_pLSCryptCert == null ? 0 : dwCryptCert;
				dlg.m_pAbort = pbAbort;
				dlg.m_bGlobalAbort = true;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = dlg.m_bGoOn;
				}
			}
		});
		return result;
	}

	internal static unsafe bool STA_DoInputDlgCRLInfo(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert* pLSCryptCert, uint dwCryptCert, sbyte* pSerialStr)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgCrlInfo dlg = new GUIDlgCrlInfo())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pLSCryptCert = pLSCryptCert;
				dlg.m_dwCryptCert = dwCryptCert;
				dlg.m_pSerialStr = pSerialStr;
				dlg.m_bGlobalAbort = true;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}
}
