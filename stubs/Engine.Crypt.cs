// Stand-in for the native engine's functions of the settings centre (GUIDlgCryptProp's TGUIProp calls, plug-in,
// service, smart-card and SSO actions) and of file encryption (GUIDlgCryptIxletra): file encryption is real (.NET's
// AES with a key from the password), string lists and the e-mail text are real and small, texts say what their names
// say; plug-ins, the service, smart cards and SSO cards report none and the actions return the neutral result.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

internal partial class Module1
{

	private static string emailText6;

	/// <summary>The text of encrypted e-mails: a text given is kept; none puts back the default. Hands back the text.</summary>
	internal static unsafe sbyte* XLS_TXT_EMAILTEXT6(TLSOwner* owner, sbyte* pNewText, bool bSave)
	{
		emailText6 = pNewText != null ? new string(pNewText) : "This e-mail was encrypted. Open it with the suite's mail plug-in.";
		return Text(emailText6);
	}

	/// <summary>Whether the symmetric (smart card) key system is there: the stand-in has it, so the dialog goes on.</summary>

	private static uint symmSystem = 1;

	/// <summary>Sets how the symmetric key is given (1 password, 2 smart card, 4 both).</summary>
	internal static unsafe bool SetSymmKeyMode(TLSOwner* owner, uint u32Symm) { symmSystem = u32Symm; return true; }

	// Plug-ins, service, USB install, CT32 library, help and about: none here; the actions change nothing.
	internal static unsafe bool IsManagerConnected(TLSOwner* owner) { return false; }
	internal static unsafe bool ConnectManager(TGUIProp* gp, bool bConnect, bool bAsk, bool bShow) { return false; }
	internal static unsafe bool StopService(TLSOwner* owner) { return false; }
	internal static unsafe bool StartService(TLSOwner* owner) { return false; }
	internal static unsafe bool IsUSBInstallAvailable(TLSOwner* owner, sbyte* pDrive) { return false; }
	internal static unsafe bool CanRunAsAdmin(TLSOwner* owner) { return false; }
	internal static unsafe bool InstallOnUSB(TGUIProp* gp, bool bAsk) { return false; }
	internal static unsafe bool ResetMessages(TGUIProp* gp, bool bAsk) { return true; }
	internal static unsafe bool SearchCT32Dll(TGUIProp* gp, Label lblDll, bool bAsk) { return false; }
	internal static unsafe bool ResetCT32Dll(TGUIProp* gp, Label lblDll) { lblDll.Text = string.Empty; return true; }
	internal static unsafe bool SelectCT32Dll(TGUIProp* gp, Label lblDll) { return false; }
	internal static unsafe void GUIPropUpdate(TGUIProp* gp) { }
	internal static unsafe void ProcessMessages(HWND__* hWnd, uint dwPos, uint dwMax) { }
	internal static unsafe void* AllocString(ulong size) { return malloc(size); }

	// Keys: backup, SecureID, CSP test, certificate manager, key safes: nothing to do without the engine.
	internal static unsafe bool KeyMgmt_Backup(TGUIProp* gp) { return false; }
	internal static unsafe bool KeyMgmt_SecureID(TGUIProp* gp) { return false; }
	internal static unsafe bool KeyMgmt_CSPTest(TGUIProp* gp) { return false; }
	internal static unsafe bool StartCertMgr(TLSOwner* owner, uint dwMode) { return false; }

	/// <summary>Takes the PKI stores selected in the list of all into the list of those used.</summary>
	internal static unsafe bool AddPKIStore(TGUIProp* gp, ToolStripTextBox tbInfo, ListView lvAll, ListView lvSel)
	{
		foreach (ListViewItem item in lvAll.SelectedItems)
		{
			if (lvSel.FindItemWithText(item.Text) == null)
			{
				lvSel.Items.Add((ListViewItem)item.Clone());
			}
		}
		return lvAll.SelectedItems.Count > 0;
	}

	/// <summary>Removes the PKI stores selected from the list of those used.</summary>
	internal static unsafe bool RemovePKIStore(TGUIProp* gp, ToolStripTextBox tbInfo, ListView lvAll, ListView lvSel)
	{
		bool bRemoved = lvSel.SelectedItems.Count > 0;
		foreach (ListViewItem item in lvSel.SelectedItems)
		{
			item.Remove();
		}
		return bRemoved;
	}

	// Drives, accounts, SSO applications and cards: the stand-in lists none, so nothing is opened, changed or removed.
	internal static unsafe bool GUIPropItemModify(TGUIProp* gp, Control list) { return false; }
	internal static unsafe bool GUIPropItemRemove(TGUIProp* gp, Control list) { return false; }
	internal static unsafe bool CryptDrive_Check(TGUIProp* gp, ListView lvDrives, bool bShow) { return false; }
	internal static unsafe bool CryptDrive_CreateShortcut(TGUIProp* gp, ListView lvDrives, bool bAll, bool bDesktop, sbyte* pPath) { return false; }
	internal static unsafe bool CryptDrive_OpenClose(TGUIProp* gp, ListView lvDrives, sbyte* pDrive, bool bOpen) { return false; }
	internal static unsafe void SSO_Reset(TLSOwner* owner, bool bAsk) { }
	internal static unsafe void SSO_UpdateView(TGUIProp* gp) { }
	internal static unsafe void RegisterMailPlugIn(TGUIProp* gp) { }
	internal static unsafe bool SSO_AddApplication(TGUIProp* gp, ListView lvApps, TreeView tvCards, bool bAsk) { return false; }
	internal static unsafe bool SSO_RemoveApplication(TGUIProp* gp, ListView lvApps, TreeView tvCards, bool bAsk) { return false; }
	internal static unsafe bool SSO_AddUser(TGUIProp* gp, ListView lvApps, TreeView tvCards, bool bNew, bool bAsk) { return false; }
	internal static unsafe bool SSO_RemoveUser(TGUIProp* gp, ListView lvApps, TreeView tvCards, bool bAsk) { return false; }
	internal static unsafe bool SSO_DefineAdminCard(TGUIProp* gp) { return false; }
	internal static unsafe bool SSO_ChangeCard(TGUIProp* gp, TreeView tvCards, bool bAsk) { return false; }
	internal static unsafe bool SSO_RemoveCard(TGUIProp* gp, TreeView tvCards, bool bAsk) { return false; }
	internal static unsafe bool SSO_IsAdminCard(TLSOwner* owner, void* pCard, uint dwReader, bool bAsk, bool bShow, bool bQuiet) { return false; }
	internal static unsafe bool SSO_IsEnvWriteProtected(TLSOwner* owner, void* pCard, sbyte* pPath) { return false; }
	internal static unsafe bool SSO_IsEnvValid(TLSOwner* owner) { return false; }
	internal static unsafe bool SSO_IsConfigFileValid(TLSOwner* owner, void* pCard, bool bQuiet) { return false; }

	// String lists: the engine's lists of strings (see List_GetCount, List_GetItem, StringList_GetItem and StringList_Add).
	internal static unsafe TLSStringList* StringList_Create()
	{
		return (TLSStringList*)XLS_ListCreate();
	}

	internal static unsafe uint StringList_GetCount(TLSStringList* list) { return List_GetCount((TLSList*)list); }

	internal static unsafe string StringList_GetString(TLSStringList* list, uint index) { return new string(StringList_GetItem(list, index)); }

	/// <summary>Frees a string list and its strings (FreeStringList).</summary>
	internal static unsafe void FreeStringList(TLSStringList* list)
	{
		if (list != null)
		{
			for (uint i = 0; i < List_GetCount((TLSList*)list); i++)
			{
				FreeString(StringList_GetItem(list, i));
			}
			XLS_ListFree((TLSList*)list);
		}
	}

	// shell32: the files of a drop, read from its DROPFILES block as Windows does.
	internal static unsafe uint DragQueryFileW(IntPtr hDrop, uint iFile, char* lpszFile, uint cch)
	{
		byte* drop = (byte*)hDrop;
		char* name = (char*)(drop + *(uint*)drop);
		uint n = 0;
		while (*name != '\0')
		{
			string file = new string(name);
			if (n == iFile)
			{
				if (lpszFile != null && cch > 0)
				{
					int len = Math.Min(file.Length, (int)cch - 1);
					for (int i = 0; i < len; i++)
					{
						lpszFile[i] = file[i];
					}
					lpszFile[len] = '\0';
				}
				return (uint)file.Length;
			}
			name += file.Length + 1;
			n++;
		}
		return iFile == 0xFFFFFFFF ? n : 0u;
	}

	internal static unsafe void DragAcceptFiles(HWND__* hWnd, bool fAccept) { }

	internal static void DragFinish(IntPtr hDrop)
	{
		Marshal.FreeHGlobal(hDrop);
	}

	private static readonly byte[] cryptMagic = { (byte)'L', (byte)'S', (byte)'C', (byte)'X' };

	/// <summary>Encrypts or decrypts a file in place with AES-256 (CBC), the key and a MAC key from the password
	/// (PBKDF2, SHA-256, random salt). Decrypting refuses a file not encrypted so or a wrong password, leaving it as it was.</summary>
	internal static unsafe bool LSCryptFile(TLSOwner* owner, sbyte* pFileName, sbyte* pPassword, bool bEncrypt)
	{
		if (pFileName == null || pPassword == null || *pPassword == 0)
		{
			return false;
		}
		string file = new string(pFileName);
		string password = new string(pPassword);
		try
		{
			byte[] data = File.ReadAllBytes(file);
			byte[] result = bEncrypt ? EncryptBytes(data, password) : DecryptBytes(data, password);
			if (result == null)
			{
				return false;
			}
			string temp = file + ".tmp";
			File.WriteAllBytes(temp, result);
			File.Delete(file);
			File.Move(temp, file);
			return true;
		}
		catch (IOException)
		{
			return false;
		}
		catch (UnauthorizedAccessException)
		{
			return false;
		}
	}

	private static void DeriveKeys(string password, byte[] salt, out byte[] key, out byte[] macKey)
	{
		using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, 20000, HashAlgorithmName.SHA256))
		{
			key = kdf.GetBytes(32);
			macKey = kdf.GetBytes(32);
		}
	}

	private static byte[] EncryptBytes(byte[] data, string password)
	{
		byte[] salt = new byte[16];
		using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
		{
			rng.GetBytes(salt);
		}
		DeriveKeys(password, salt, out byte[] key, out byte[] macKey);
		using (Aes aes = Aes.Create())
		{
			aes.Key = key;
			aes.GenerateIV();
			byte[] cipher;
			using (ICryptoTransform enc = aes.CreateEncryptor())
			{
				cipher = enc.TransformFinalBlock(data, 0, data.Length);
			}
			MemoryStream ms = new MemoryStream();
			ms.Write(cryptMagic, 0, 4);
			ms.Write(salt, 0, 16);
			ms.Write(aes.IV, 0, 16);
			ms.Write(cipher, 0, cipher.Length);
			using (HMACSHA256 hmac = new HMACSHA256(macKey))
			{
				byte[] mac = hmac.ComputeHash(ms.GetBuffer(), 0, (int)ms.Length);
				ms.Write(mac, 0, mac.Length);
			}
			return ms.ToArray();
		}
	}

	private static byte[] DecryptBytes(byte[] data, string password)
	{
		const int head = 4 + 16 + 16, macLen = 32;
		if (data.Length < head + macLen || data[0] != cryptMagic[0] || data[1] != cryptMagic[1] || data[2] != cryptMagic[2] || data[3] != cryptMagic[3])
		{
			return null;
		}
		byte[] salt = new byte[16], iv = new byte[16];
		Buffer.BlockCopy(data, 4, salt, 0, 16);
		Buffer.BlockCopy(data, 20, iv, 0, 16);
		DeriveKeys(password, salt, out byte[] key, out byte[] macKey);
		using (HMACSHA256 hmac = new HMACSHA256(macKey))
		{
			byte[] mac = hmac.ComputeHash(data, 0, data.Length - macLen);
			int diff = 0;
			for (int i = 0; i < macLen; i++)
			{
				diff |= mac[i] ^ data[data.Length - macLen + i];
			}
			if (diff != 0)
			{
				return null;
			}
		}
		using (Aes aes = Aes.Create())
		{
			aes.Key = key;
			aes.IV = iv;
			using (ICryptoTransform dec = aes.CreateDecryptor())
			{
				return dec.TransformFinalBlock(data, head, data.Length - head - macLen);
			}
		}
	}
}
