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

	private static tag_TLSLngFil* Files(int from, out uint count)
	{
		count = (uint)Math.Max(0, a.Length - from);
		tag_TLSLngFil* files = (tag_TLSLngFil*)Module1.malloc((ulong)(sizeof(tag_TLSLngFil) * Math.Max(1, count)));
		for (int i = 0; i < count; i++)
		{
			byte[] name = System.Text.Encoding.Default.GetBytes(Path.GetFullPath(a[from + i]));
			for (int j = 0; j < name.Length && j < 2047; j++)
			{
				files[i].szFileName[j] = (sbyte)name[j];
			}
		}
		return files;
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
			["Wait"] = () => { uint* handle = (uint*)Module1.malloc(4); new System.Threading.Thread(() => { System.Threading.Thread.Sleep(int.Parse(a.Length > 2 ? a[2] : "2000")); *handle = 0; }).Start(); return Module1.rfj(null, owner, null, S(1, "Please wait"), handle, flag); },
			["AskSelectDir"] = () => { sbyte* dir = Buffer(); return Module1.AskSelectDir(null, owner, dir, abort, null) + " " + R(dir); },
			["FileSaveAs"] = () => { sbyte* file = Buffer(); return Module1.DoFileSaveAs(null, owner, null, file, S(1, "txt"), abort) + " " + R(file); },
		};
		if (args.Length == 0 || !jobs.ContainsKey(args[0]))
		{
			Console.WriteLine("Host JOB [INPUTS...]; jobs: " + string.Join(", ", jobs.Keys));
			return 2;
		}
		Console.WriteLine(args[0] + ": " + jobs[args[0]]() + " abort=" + *abort);
		Module1.ruv(owner);
		return 0;
	}
}
