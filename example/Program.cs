// The native host's part: makes an owner through the engine, calls one job's dialog wrapper with the inputs given on
// the command line, and prints what came back.  Usage: Host.exe JOB [INPUTS...]   (Host.exe alone lists the jobs)
using System;
using System.Collections.Generic;
using System.IO;

internal static unsafe class Program
{
	private static string[] a;

	private static sbyte* S(int i, string otherwise = null) => Module1.NewString(i < a.Length ? a[i] : otherwise);

	private static string R(sbyte* s) => s == null ? "" : new string(s);

	private static sbyte* Buffer(int size = 4096) => (sbyte*)Module1.malloc((ulong)size);

	/// <summary>A zeroed array of the engine's records, one for each input from <paramref name="from"/> on.</summary>
	private static T* Records<T>(int from, out uint count) where T : unmanaged
	{
		count = (uint)Math.Max(0, a.Length - from);
		return (T*)Module1.malloc((ulong)(sizeof(T) * Math.Max(1, count)));
	}

	private static tag_TLSLngFil* Files(int from, out uint count)
	{
		tag_TLSLngFil* files = Records<tag_TLSLngFil>(from, out count);
		for (int i = 0; i < count; i++)
		{
			Module1.CopyToField(files[i].szFileName, 2048, Path.GetFullPath(a[from + i]));
		}
		return files;
	}

	private static TLSCryptCert* Certs(int from, out uint count)
	{
		TLSCryptCert* certs = Records<TLSCryptCert>(from, out count);
		for (int i = 0; i < count; i++)
		{
			Module1.CopyToField(certs[i].szFile, 1024, Path.GetFullPath(a[from + i]));
		}
		return certs;
	}

	[STAThread]
	private static int Main(string[] args)
	{
		a = args;
		TLSOwner* owner = Module1.CreateOwner();
		bool* abort = (bool*)Module1.malloc(8);
		bool* flag = (bool*)Module1.malloc(8);
		uint count;
		var jobs = new Dictionary<string, Func<object>>(StringComparer.OrdinalIgnoreCase)
		{
			["YesNoAll"] = () => Module1.DoInputYesNoAll(null, owner, null, S(2, "Security"), S(1, "Go on?"), abort, null),
			["ErrorMsg"] = () => Module1.DoInputErrorMsg(null, owner, null, S(2, "Security"), S(3, "Yes"), S(4, "No"), S(5, "Close"), S(1, "Something went wrong."), null),
			["ImportSave"] = () => Module1.DoInputImportSave(null, owner, null, 0, S(1, "Import a file"), S(2, "Save a new file")),
			["OpenOrSave"] = () => { sbyte* to = Buffer(); bool r = Module1.rfh(null, owner, null, S(1, "file.txt"), to, flag, abort); return r + " save=" + *flag + " to=" + R(to); },
			["Wait"] = () => { uint* handle = (uint*)Module1.malloc(4); new System.Threading.Thread(() => { while (!*flag) System.Threading.Thread.Sleep(10); System.Threading.Thread.Sleep(int.Parse(a.Length > 2 ? a[2] : "2000")); *handle = 0; }).Start(); return Module1.rfj(null, owner, null, S(1, "Please wait"), handle, flag); },
			["AskSelectDir"] = () => { sbyte* dir = Buffer(); return Module1.AskSelectDir(null, owner, dir, abort, null) + " " + R(dir); },
			["FileSaveAs"] = () => { sbyte* file = Buffer(); return Module1.DoFileSaveAs(null, owner, null, file, S(1, "txt"), abort) + " " + R(file); },
			["AskFileSaveAs"] = () => { sbyte* file = Buffer(); return Module1.DoAskFileSaveAs(null, owner, null, file, S(1, "file.txt"), abort) + " " + R(file); },
			["AskSelectFiles"] = () => { TLSStringList* list = Module1.StringList_Create(); bool r = Module1.AskSelectFiles(null, owner, null, list, true, abort, null); for (uint i = 0; i < Module1.StringList_GetCount(list); i++) Console.WriteLine(Module1.StringList_GetString(list, i)); return r; },
			["About"] = () => Module1.DoInputAbout(null, owner, null, S(1, "About Security")),
			["Donate"] = () => Module1.DoInputDonate(null, owner, null, S(1, "Donate"), true),
			["InAppReg"] = () => Module1.DoInputDlgInAppReg(null, owner, null, S(1, "Safe module"), S(2, "MOD1"), true),
			["Registry"] = () => Module1.DoInputDlgRegistry(null, owner, null, true),
			["KeyGenerator"] = () => { sbyte* pwd = Buffer(); return Module1.rfg(null, owner, null, pwd, abort) + " password=" + R(pwd); },
			["FileProperties"] = () => { string file = Path.GetFullPath(a.Length > 1 ? a[1] : "."); var info = new FileInfo(file); sbyte* name = Buffer(); Module1.CopyToField(name, 4096, file); bool* hidden = (bool*)Module1.malloc(1); *flag = info.IsReadOnly; bool r = Module1.rff(null, owner, null, name, null, info.Exists ? (ulong)info.Length : 0, 0, S(9, info.CreationTime.ToString()), S(9, info.LastWriteTime.ToString()), S(9, info.LastAccessTime.ToString()), flag, hidden, abort); return r + " name=" + R(name) + " readonly=" + *flag + " hidden=" + *hidden; },
			["FindFile"] = () => Module1.STA_DoInputFindFile(owner, null, Files(1, out count), count, S(99, "*"), null, abort),
			["ListView"] = () => { count = (uint)Math.Max(1, a.Length - 1); tag_TLSSelFil* items = (tag_TLSSelFil*)Module1.malloc((ulong)(sizeof(tag_TLSSelFil) * count)); for (int i = 0; i < count; i++) Module1.CopyToField(items[i].szName, 260, a.Length > i + 1 ? a[i + 1] : "item"); sbyte* sel = Buffer(); uint* timeOut = (uint*)Module1.malloc(4); bool r = Module1.DoInputDlgListView(null, owner, null, items, count, sel, abort, timeOut, null, S(99, "Choose one"), flag, null, null, null, null); return r + " selected=" + R(sel) + " cancel=" + *flag; },
			["AddDrive"] = () => { TLSDriveImage* image = Module1.New<TLSDriveImage>(); bool r = Module1.DoInputAddDrive(null, owner, null, image, 4, abort); return r + " image=" + R(image->szImageFile) + " name=" + R(image->szDisplayName) + " sizeMB=" + image->dwSizeMB; },
			["CertificateMgr"] = () => { TLSStore* store = null; if (a.Length > 1) { store = Module1.New<TLSStore>(); *(sbyte**)store = Module1.NewString(Path.GetFullPath(a[1])); } TLSCryptCert* certs = null; uint n = 0; bool r = Module1.rfc(null, owner, null, &certs, &n, store, 0, abort, false); return r + " selected=" + n + (n > 0 ? " " + R(certs->szFile) : ""); },
			["CheckCertificate"] = () => Module1.rfd(null, owner, null, S(1, "HostCheck"), Certs(2, out count), count, abort),
			["CRLInfo"] = () => { TLSCryptCert* cert = Module1.New<TLSCryptCert>(); Module1.CopyToField(cert->szFile, 1024, a.Length > 1 ? Path.GetFullPath(a[1]) : ""); return Module1.rfe(null, owner, null, cert, 1, S(2, "")); },
			["CreateCertificate"] = () => Module1.DoInputCreateCertificate(null, owner, null, S(1, "Erika Muster"), S(2, "erika@example.com"), S(3, "erika"), 1, 1, 365),
			["SigInfo"] = () => { TLSList* list = Module1.XLS_ListCreate(); TLSCryptCert* certs = Certs(1, out count); for (int i = 0; i < count; i++) Module1.List_Add(list, certs + i); return Module1.rfi(null, owner, null, list, abort); },
			["Logon"] = () => { sbyte* user = Buffer(), pwd = Buffer(), domain = Buffer(), alias = Buffer(); bool r = Module1.DoInputLogon(null, owner, null, user, 64, pwd, 64, domain, 64, alias, 64, abort, false, true, true, true, true, null, S(1, "Logon")); return r + " user=" + R(user) + " password=" + R(pwd) + " domain=" + R(domain) + " alias=" + R(alias); },
			["APMLogon"] = () => Module1.DoInputAPMLogon(null, owner, null, 0, abort, null),
			["Password"] = () => { sbyte* pwd = Buffer(); return Module1.DoInputPassword(null, owner, null, pwd, 64, abort, null, S(2, "Enter the password"), S(1, "Password"), false) + " password=" + R(pwd); },
			["PasswordChange"] = () => { sbyte* pwd = Buffer(); return Module1.DoInputPasswordChange(null, owner, null, pwd, 64, abort, null, null, S(1, "New password"), false, null, null) + " password=" + R(pwd); },
			["SmartCard"] = () => { sbyte* pwd = Buffer(); return Module1.DoInputSmartCard(null, owner, null, pwd, 64, false, abort, null) + " password=" + R(pwd); },
			["LogonAccounts"] = () => { int sel = 0; TLSPostLogon* accounts = Records<TLSPostLogon>(1, out count); for (int i = 0; i < count; i++) Module1.CopyToField(accounts[i].szUserName, 128, a[1 + i]); bool r = Module1.STA_DoInputLogonAccounts(owner, null, null, null, accounts, count, &sel, null, abort, null, null, null, null, null, false, true, S(99, "Accounts")); return r + " selected=" + sel; },
			["CredProvider"] = () => { sbyte* pwd = Buffer(); uint type = 0; bool r = Module1.DoInputCredProvider(null, owner, null, pwd, 64, &type, true, abort, null, null, S(1, "New key"), false, null, null); return r + " password=" + R(pwd) + " type=" + type; },
			["CryptProp"] = () => Module1.DoInputCryptProp(null, owner, null, 0, 0, 0, false),
			["CryptFiles"] = () => Module1.DoInputCryptFiles(null, owner, null, Files(1, out count), count, 0, abort),
			["CryptFilesAsAdmin"] = () => Module1.DoCryptFilesAsAdmin(null, owner, null, Files(1, out count), count, true, 0, 0, 0, false, abort, 0),
			["Safe"] = () => Module1.DoInputSafe(null, owner, null, abort, S(1, "password"), (uint)(a.Length > 1 ? a[1].Length : 8)),
			["Shredder"] = () => Module1.DoShredder(null, owner, null, Files(1, out count), count, 0, -1, null, abort),
		};
		if (args.Length == 0 || !jobs.ContainsKey(args[0]))
		{
			Console.WriteLine("Host JOB [INPUTS...]; jobs: " + string.Join(", ", jobs.Keys));
			return 2;
		}
		Console.WriteLine(args[0] + ": " + jobs[args[0]]() + " abort=" + *abort);
		Module1.ReleaseOwner(owner);
		return 0;
	}
}
