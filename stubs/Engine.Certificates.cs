// Stand-in for the native engine's certificate functions: its certificate store, self-signed certificates, a
// certificate's details and its revocation-list entries, and the prompts, help and registration calls that the
// certificate dialogs make. The store is a folder of X.509 files (<serial>.cer; an own certificate's RSA key beside
// it as <serial>.key) that System.Security.Cryptography.X509Certificates reads. Windows' certificate store is not
// touched and nothing goes on the network; registration always answers unregistered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

internal partial class Module1
{
	/// <summary>The folder of the owner's own certificate store.</summary>
	internal static string CertStoreDir()
	{
		string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Security", "Certificates");
		Directory.CreateDirectory(dir);
		return dir;
	}

	/// <summary>Frees a handle of the Windows crypto provider; the stand-in store needs none, so only a handle given is freed.</summary>
	internal static unsafe void FreeWCHandle(void* hCrypt)
	{
		if (hCrypt != null)
		{
			GCHandle.FromIntPtr((IntPtr)hCrypt).Free();
		}
	}
	/// <summary>The X.509 certificate that the record names, or null when its file is missing or unreadable.</summary>
	internal static unsafe X509Certificate2 LoadCryptCert(TLSCryptCert* pCert)
	{
		if (pCert == null)
		{
			return null;
		}
		string file = new string(pCert->szFile);
		try
		{
			return File.Exists(file) ? new X509Certificate2(File.ReadAllBytes(file)) : null;
		}
		catch (CryptographicException)
		{
			return null;
		}
	}

	/// <summary>Fills a certificate's details and its state (TCertInfoRec.dwStatus); false when its file cannot be read.</summary>
	internal static unsafe bool XLS_GetCertInfo(TLSOwner* pOwner, TLSCryptCert* pCert, TCertInfoRec* pInfo)
	{
		memset(pInfo, 0, (ulong)sizeof(TCertInfoRec));
		X509Certificate2 cert = LoadCryptCert(pCert);
		if (cert == null)
		{
			pInfo->dwStatus = 3;
			CopyToField(pInfo->szSubject, 512, pCert == null ? "" : new string(pCert->szAlias));
			return false;
		}
		CopyToField(pInfo->szSubject, 512, cert.Subject);
		CopyToField(pInfo->szIssuer, 512, cert.Issuer);
		CopyToField(pInfo->szSerial, 128, cert.SerialNumber);
		CopyToField(pInfo->szValidFrom, 64, cert.NotBefore.ToString("yyyy-MM-dd HH:mm"));
		CopyToField(pInfo->szValidTo, 64, cert.NotAfter.ToString("yyyy-MM-dd HH:mm"));
		CopyToField(pInfo->szEmail, 256, cert.GetNameInfo(X509NameType.EmailName, false));
		CopyToField(pInfo->szThumbprint, 128, cert.Thumbprint);
		CopyToField(pInfo->szAlgorithm, 64, cert.SignatureAlgorithm.FriendlyName);
		CopyToField(pInfo->szCrlPoints, 512, string.Join("\n", CrlPoints(cert)));
		pInfo->dwKeySize = (uint)cert.PublicKey.Key.KeySize;
		if (DateTime.Now > cert.NotAfter)
		{
			pInfo->dwStatus = 1;
		}
		else if (DateTime.Now < cert.NotBefore)
		{
			pInfo->dwStatus = 2;
		}
		else if (cert.Subject == cert.Issuer && !VerifySelfSigned(cert))
		{
			pInfo->dwStatus = 4;
		}
		return true;
	}

	private static bool VerifySelfSigned(X509Certificate2 cert)
	{
		// the certificate is TBSCertificate, algorithm, signature: check the signature with its own public key
		byte[] raw = cert.RawData;
		int pos = 0;
		ReadHeader(raw, ref pos);
		int tbsStart = pos;
		int tbsLen = ReadHeader(raw, ref pos);
		int tbsEnd = pos + tbsLen;
		byte[] tbs = new byte[tbsEnd - tbsStart];
		Array.Copy(raw, tbsStart, tbs, 0, tbs.Length);
		pos = tbsEnd;
		int algLen = ReadHeader(raw, ref pos);
		pos += algLen;
		int sigLen = ReadHeader(raw, ref pos) - 1;
		byte[] sig = new byte[sigLen];
		Array.Copy(raw, pos + 1, sig, 0, sigLen);
		string hash = cert.SignatureAlgorithm.Value == "1.2.840.113549.1.1.5" ? "SHA1" : cert.SignatureAlgorithm.Value == "1.2.840.113549.1.1.12" ? "SHA384" : cert.SignatureAlgorithm.Value == "1.2.840.113549.1.1.13" ? "SHA512" : "SHA256";
		return cert.PublicKey.Key is RSACryptoServiceProvider rsa && rsa.VerifyData(tbs, CryptoConfig.MapNameToOID(hash), sig);
	}

	private static int ReadHeader(byte[] der, ref int pos)
	{
		pos++;
		int len = der[pos++];
		if (len >= 0x80)
		{
			int count = len & 0x7F;
			len = 0;
			while (count-- > 0)
			{
				len = (len << 8) | der[pos++];
			}
		}
		return len;
	}

	/// <summary>The addresses of the certificate's CRL distribution points (extension 2.5.29.31).</summary>
	internal static List<string> CrlPoints(X509Certificate2 cert)
	{
		List<string> points = new List<string>();
		foreach (X509Extension ext in cert.Extensions)
		{
			if (ext.Oid.Value != "2.5.29.31")
			{
				continue;
			}
			byte[] raw = ext.RawData;
			for (int i = 0; i + 2 < raw.Length; i++)
			{
				// a uniformResourceIdentifier of a GeneralName: [6] IA5String
				if (raw[i] == 0x86 && raw[i + 1] < 0x80 && i + 2 + raw[i + 1] <= raw.Length)
				{
					points.Add(Encoding.ASCII.GetString(raw, i + 2, raw[i + 1]));
					i += 1 + raw[i + 1];
				}
			}
		}
		return points;
	}

	/// <summary>Creates a self-signed RSA certificate in the owner's own store and names it in pOut.
	/// dwKeyBits is the key size, dwDigest 0 SHA-1, 1 SHA-256, 2 SHA-384, 3 SHA-512.</summary>
	internal static unsafe bool XLS_CreateSelfCertificate(TLSOwner* pOwner, sbyte* pSubject, sbyte* pAlias, uint dwSerialNumber, uint dwKeyBits, uint dwValidDays, uint dwDigest, TLSCryptCert* pOut)
	{
		if (pSubject == null || dwValidDays == 0)
		{
			return false;
		}
		string[] hashes = { "SHA1", "SHA256", "SHA384", "SHA512" };
		string[] oids = { "1.2.840.113549.1.1.5", "1.2.840.113549.1.1.11", "1.2.840.113549.1.1.12", "1.2.840.113549.1.1.13" };
		uint digest = Math.Min(dwDigest, 3u);
		using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider((int)dwKeyBits))
		{
			RSAParameters key = rsa.ExportParameters(false);
			byte[] name = new X500DistinguishedName(new string(pSubject)).RawData;
			byte[] alg = Der(0x30, CryptoConfig.EncodeOID(oids[digest]), new byte[] { 5, 0 });
			byte[] spki = Der(0x30, Der(0x30, CryptoConfig.EncodeOID("1.2.840.113549.1.1.1"), new byte[] { 5, 0 }), Der(3, new byte[] { 0 }, Der(0x30, DerInt(key.Modulus), DerInt(key.Exponent))));
			byte[] serial = BitConverter.GetBytes(dwSerialNumber);
			Array.Reverse(serial);
			DateTime from = DateTime.UtcNow.AddMinutes(-1);
			byte[] tbs = Der(0x30, Der(0xA0, DerInt(new byte[] { 2 })), DerInt(serial), alg, name, Der(0x30, DerTime(from), DerTime(from.AddDays(dwValidDays))), name, spki);
			byte[] signature = rsa.SignData(tbs, CryptoConfig.MapNameToOID(hashes[digest]));
			byte[] cert = Der(0x30, tbs, alg, Der(3, new byte[] { 0 }, signature));
			string file = Path.Combine(CertStoreDir(), dwSerialNumber.ToString("X8") + ".cer");
			File.WriteAllBytes(file, cert);
			File.WriteAllText(Path.ChangeExtension(file, ".key"), rsa.ToXmlString(true));
			if (pOut != null)
			{
				CopyToField(pOut->szFile, 1024, file);
				CopyToField(pOut->szAlias, 256, pAlias == null ? new string(pSubject) : new string(pAlias));
			}
		}
		return true;
	}

	private static byte[] Der(int tag, params byte[][] parts)
	{
		MemoryStream content = new MemoryStream();
		foreach (byte[] part in parts)
		{
			content.Write(part, 0, part.Length);
		}
		List<byte> length = new List<byte>();
		for (long n = content.Length; n > 0; n >>= 8)
		{
			length.Insert(0, (byte)n);
		}
		MemoryStream der = new MemoryStream();
		der.WriteByte((byte)tag);
		if (content.Length < 0x80)
		{
			der.WriteByte((byte)content.Length);
		}
		else
		{
			der.WriteByte((byte)(0x80 | length.Count));
			der.Write(length.ToArray(), 0, length.Count);
		}
		content.WriteTo(der);
		return der.ToArray();
	}

	private static byte[] DerInt(byte[] bigEndian)
	{
		int i = 0;
		while (i < bigEndian.Length - 1 && bigEndian[i] == 0)
		{
			i++;
		}
		List<byte> value = new List<byte>();
		if ((bigEndian[i] & 0x80) != 0)
		{
			value.Add(0);
		}
		for (; i < bigEndian.Length; i++)
		{
			value.Add(bigEndian[i]);
		}
		return Der(2, value.ToArray());
	}

	private static byte[] DerTime(DateTime utc)
	{
		return Der(0x17, Encoding.ASCII.GetBytes(utc.ToString("yyMMddHHmmss") + "Z"));
	}

	/// <summary>Writes the list of checked certificates (their thumbprints) under the given key of the engine's settings.</summary>
	internal static unsafe bool XLS_UpdateCertCheckList(TLSOwner* pOwner, sbyte* pRegKey, TLSCryptCert* pCerts, uint dwCount)
	{
		List<string> thumbprints = new List<string>();
		for (uint i = 0; i < dwCount; i++)
		{
			X509Certificate2 cert = LoadCryptCert(pCerts + i);
			if (cert == null)
			{
				return false;
			}
			thumbprints.Add(cert.Thumbprint);
		}
		string key = @"Software\Security\" + (pRegKey == null ? "CheckCert" : new string(pRegKey));
		using (Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(key))
		{
			reg.SetValue("CheckedCerts", thumbprints.ToArray());
		}
		return true;
	}

	// Prompts and texts of the certificate dialogs.
	internal static unsafe sbyte* XLS_TXT_BZN_SELF(TLSOwner* owner)
	{
		return Text("Create your own certificate");
	}

	internal static unsafe sbyte* XLS_CREATECERTIFICATE_WARNING(TLSOwner* owner, sbyte* pProductID)
	{
		return Text("A self-signed certificate is not confirmed by a certification authority. Create it?");
	}

	internal static unsafe sbyte* XLS_INFO_UPDATE_CERT_FAILED(TLSOwner* owner)
	{
		return Text("The certificates could not be updated.");
	}

	/// <summary>Asks the user a yes/no question; the stand-in answers yes, which lets the dialog go on.</summary>
	internal static unsafe bool MsgBoxYesNo(TLSOwner* owner, HWND__* hWnd, sbyte* pMsg, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4, sbyte* p5, sbyte* p6)
	{
		return true;
	}

	/// <summary>Tells the user an action's outcome (an error unless it succeeded or was aborted); hands back the outcome.</summary>
	internal static unsafe bool ShowActionResult(TLSOwner* owner, HWND__* hWnd, bool bOk, bool bAbort, sbyte* pMsg)
	{
		return bOk;
	}

	/// <summary>Opens the help page of a topic; the stand-in has no help and opens nothing.</summary>
	internal static unsafe bool ShowHelp(TLSOwner* owner, HWND__* hWnd, uint dwTopic, bool bWait)
	{
		return false;
	}

	/// <summary>Registration check of the freeware's commercial use: always unregistered.</summary>
	internal static unsafe bool FLS_IS_FREEWARE_COMMERCIAL_REGOK(TLSOwner* owner, sbyte* pProductID, bool bQuiet)
	{
		return false;
	}

	internal static unsafe sbyte* XLS_TXT_ANDROIDSHOPLINK(TLSOwner* owner)
	{
		return Text("https://www.example.com/android");
	}

	/// <summary>Looks for a newer version; the stand-in has no network and finds none.</summary>
	internal static unsafe bool XLS_CheckForUpdate(TLSOwner* owner, sbyte* pProductID, bool bQuiet)
	{
		return false;
	}

	/// <summary>Starts the program again with administrator rights; the stand-in cannot and answers false.</summary>
	internal static unsafe bool XLS_RunAsAdmin(TLSOwner* owner, HWND__* hWnd)
	{
		return false;
	}

	/// <summary>Shows a certificate's details, as Windows' certificate viewer would: here in a message box.</summary>
	internal static unsafe bool XLS_ShowCertInfo(TLSOwner* owner, HWND__* hWnd, TLSCryptCert* pCert)
	{
		X509Certificate2 cert = LoadCryptCert(pCert);
		if (cert == null)
		{
			return false;
		}
		System.Windows.Forms.MessageBox.Show(cert.ToString(true), cert.GetNameInfo(X509NameType.SimpleName, false));
		return true;
	}
}
