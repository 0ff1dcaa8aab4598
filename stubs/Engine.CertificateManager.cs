// Stand-in for the native engine's certificate-manager functions: listing a certificate store, importing,
// exporting, copying, moving and removing certificates, and the progress window the manager may hold. A store is a
// folder of X.509 files as in stubs/Engine.Certificates.cs: the stand-in's TLSStore record holds the address of its
// folder's name; no store (null) is the owner's own store (CertStoreDir()). Windows' certificate store is not touched.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

internal partial class Module1
{
	/// <summary>The folder of a store: the name its record points at, or the owner's own store.</summary>
	internal static unsafe string CertStoreDir(TLSStore* pStore)
	{
		if (pStore == null || *(sbyte**)pStore == null)
		{
			return CertStoreDir();
		}
		string dir = new string(*(sbyte**)pStore);
		Directory.CreateDirectory(dir);
		return dir;
	}

	/// <summary>Lists the certificates of a store into a new array (freed with free); false when the store cannot be read.</summary>
	internal static unsafe bool XLS_ListCertStore(TLSOwner* pOwner, TLSStore* pStore, TLSCryptCert** ppCert, uint* pdwCert)
	{
		*ppCert = null;
		*pdwCert = 0;
		List<string> files = new List<string>();
		foreach (string file in Directory.GetFiles(CertStoreDir(pStore), "*.cer"))
		{
			files.Add(file);
		}
		files.Sort(StringComparer.OrdinalIgnoreCase);
		if (files.Count == 0)
		{
			return true;
		}
		*ppCert = (TLSCryptCert*)malloc((ulong)(sizeof(TLSCryptCert) * files.Count));
		foreach (string file in files)
		{
			X509Certificate2 cert = null;
			try
			{
				cert = new X509Certificate2(File.ReadAllBytes(file));
			}
			catch (CryptographicException)
			{
			}
			CopyToField((*ppCert)[*pdwCert].szFile, 1024, file);
			CopyToField((*ppCert)[*pdwCert].szAlias, 256, cert == null ? Path.GetFileName(file) : cert.GetNameInfo(X509NameType.SimpleName, false));
			*pdwCert += 1;
		}
		return true;
	}

	/// <summary>True when the certificate's private key is kept beside it (an own certificate).</summary>
	internal static unsafe bool XLS_HasPrivateKey(TLSOwner* pOwner, TLSCryptCert* pCert)
	{
		return pCert != null && File.Exists(Path.ChangeExtension(new string(pCert->szFile), ".key"));
	}

	/// <summary>Imports an X.509 file (DER or PEM) into a store as &lt;serial&gt;.cer; false when it is no certificate.</summary>
	internal static unsafe bool XLS_ImportCertificate(TLSOwner* pOwner, TLSStore* pStore, sbyte* pFile)
	{
		X509Certificate2 cert;
		try
		{
			cert = new X509Certificate2(File.ReadAllBytes(new string(pFile)));
		}
		catch (Exception ex) when (ex is CryptographicException || ex is IOException || ex is UnauthorizedAccessException)
		{
			return false;
		}
		File.WriteAllBytes(Path.Combine(CertStoreDir(pStore), cert.SerialNumber + ".cer"), cert.RawData);
		return true;
	}

	/// <summary>Exports a certificate's public part (DER) to a file; its private key stays in the store.</summary>
	internal static unsafe bool XLS_ExportCertificate(TLSOwner* pOwner, TLSCryptCert* pCert, sbyte* pFile)
	{
		X509Certificate2 cert = LoadCryptCert(pCert);
		if (cert == null || pFile == null)
		{
			return false;
		}
		File.WriteAllBytes(new string(pFile), cert.Export(X509ContentType.Cert));
		return true;
	}

	/// <summary>Copies (or moves) a certificate, with its private key, into a store; false when it is missing or already there.</summary>
	internal static unsafe bool XLS_CopyCertToStore(TLSOwner* pOwner, TLSCryptCert* pCert, TLSStore* pStore, bool bMove)
	{
		string file = new string(pCert->szFile);
		string dest = Path.Combine(CertStoreDir(pStore), Path.GetFileName(file));
		if (!File.Exists(file) || string.Equals(Path.GetFullPath(file), Path.GetFullPath(dest), StringComparison.OrdinalIgnoreCase))
		{
			return false;
		}
		File.Copy(file, dest, true);
		if (File.Exists(Path.ChangeExtension(file, ".key")))
		{
			File.Copy(Path.ChangeExtension(file, ".key"), Path.ChangeExtension(dest, ".key"), true);
		}
		if (bMove)
		{
			XLS_RemoveCertificate(pOwner, pCert);
		}
		return true;
	}

	/// <summary>Removes a certificate, and its private key, from its store.</summary>
	internal static unsafe bool XLS_RemoveCertificate(TLSOwner* pOwner, TLSCryptCert* pCert)
	{
		string file = new string(pCert->szFile);
		if (!File.Exists(file))
		{
			return false;
		}
		File.Delete(file);
		File.Delete(Path.ChangeExtension(file, ".key"));
		return true;
	}

	/// <summary>Closes and frees the engine's progress window; the stand-in opens none and only frees the record.</summary>
	internal static unsafe void DeleteProgressDlg(TZenritorDyn* pZenritorDyn, TfrmDlgProgress* pFrmDlgProgress)
	{
		delete(pFrmDlgProgress);
	}

	/// <summary>Frees the engine's dynamic helper record.</summary>
	internal static unsafe void DeleteZenritorDyn(TZenritorDyn* pZenritorDyn)
	{
		delete(pZenritorDyn);
	}
}
