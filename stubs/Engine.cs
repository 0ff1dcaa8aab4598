// Stand-in for the suite's native engine, the C++ half of this mixed module, which is not part of this source.
// Memory, strings, the owner's reference count, sleeping and random numbers are real and small; texts say what
// their names say; registration always answers unregistered; the Windows calls return what Windows returns when
// nothing is there. Each native function stands here once, under the name that Module1 calls it by.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

internal partial class Module1
{
	internal static unsafe void* malloc(ulong size)
	{
		byte* p = (byte*)Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1uL));
		for (ulong i = 0; i < size; i++)
		{
			p[i] = 0;
		}
		return p;
	}

	internal static unsafe void free(void* p)
	{
		if (p != null)
		{
			Marshal.FreeHGlobal((IntPtr)p);
		}
	}

	internal static unsafe void delete(void* p, ulong size)
	{
		free(p);
	}

	internal static unsafe void delete(void* p)
	{
		free(p);
	}

	internal static unsafe void* memset(void* p, int value, ulong count)
	{
		for (ulong i = 0; i < count; i++)
		{
			((byte*)p)[i] = (byte)value;
		}
		return p;
	}

	internal static unsafe ulong strlen(sbyte* s)
	{
		ulong n = 0;
		while (s[n] != 0)
		{
			n++;
		}
		return n;
	}

	internal static unsafe sbyte* strcpy(sbyte* dest, sbyte* src)
	{
		ulong i = 0;
		do
		{
			dest[i] = src[i];
		}
		while (src[i++] != 0);
		return dest;
	}

	/// <summary>A string of the engine's: an ANSI copy that <see cref="FreeString(void*)"/> frees.</summary>
	internal static unsafe sbyte* NewString(string s)
	{
		if (s == null)
		{
			return null;
		}
		byte[] bytes = System.Text.Encoding.Default.GetBytes(s);
		sbyte* p = (sbyte*)malloc((ulong)bytes.Length + 1);
		Marshal.Copy(bytes, 0, (IntPtr)p, bytes.Length);
		return p;
	}


	/// <summary>Copies a string into a fixed field of a native record, cut to its size.</summary>
	internal static unsafe void CopyToField(sbyte* field, int size, string s)
	{
		byte[] bytes = System.Text.Encoding.Default.GetBytes(s ?? "");
		int n = Math.Min(bytes.Length, size - 1);
		Marshal.Copy(bytes, 0, (IntPtr)field, n);
		field[n] = 0;
	}

	/// <summary>Frees a string of the engine's (TSFinishStrAsBELRIRIA8).</summary>
	internal static unsafe void FreeString(void* s)
	{
		free(s);
	}

	/// <summary>Makes an owner, the engine's context for one caller, with one reference.</summary>
	internal static unsafe TLSOwner* CreateOwner()
	{
		TLSOwner* owner = (TLSOwner*)malloc((ulong)sizeof(TLSOwner));
		*(long*)owner = 1;
		return owner;
	}

	/// <summary>Adds a reference to the owner.</summary>
	internal static unsafe TLSOwner* AddRefOwner(TLSOwner* owner)
	{
		if (owner != null)
		{
			Interlocked.Increment(ref *(long*)owner);
		}
		return owner;
	}

	/// <summary>Releases a reference to the owner (TSFreeBELRIRIAOwner); the last frees it.</summary>
	internal static unsafe void ReleaseOwner(TLSOwner* owner)
	{
		if (owner != null && Interlocked.Decrement(ref *(long*)owner) == 0)
		{
			free(owner);
		}
	}

	/// <summary>Frees a file of the engine's (TSFreeBELRIRIAFile).</summary>
	internal static unsafe void FreeFile(TLSFile* file)
	{
		free(file);
	}

	/// <summary>Sleeps (XLS_Sleep).</summary>
	internal static void XLS_Sleep(uint milliseconds)
	{
		Thread.Sleep((int)milliseconds);
	}

	internal static int FLS_GetRandom(int range)
	{
		byte[] bytes = new byte[4];
		using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
		{
			rng.GetBytes(bytes);
		}
		return range <= 0 ? 0 : (int)(BitConverter.ToUInt32(bytes, 0) % (uint)range);
	}

	// Texts of the engine: what their names say.
	private static readonly System.Collections.Generic.Dictionary<string, IntPtr> texts = new System.Collections.Generic.Dictionary<string, IntPtr>();

	internal static unsafe sbyte* Text(string s)
	{
		lock (texts)
		{
			if (!texts.TryGetValue(s, out IntPtr p))
			{
				p = (IntPtr)NewString(s);
				texts[s] = p;
			}
			return (sbyte*)p;
		}
	}

	internal static unsafe sbyte* XLS_PROGRAM_NAME(TLSOwner* owner, sbyte* pProductID, bool bShort)
	{
		return Text("Security");
	}

	internal static unsafe sbyte* XLS_TXT_PW_HIDE(TLSOwner* owner)
	{
		return Text("Hide the password");
	}

	internal static unsafe sbyte* XLS_TXT_PW_IN_PLAIN(TLSOwner* owner)
	{
		return Text("Show the password in plain text");
	}

	internal static unsafe sbyte* XLS_TXT_TWITTERLINK(TLSOwner* owner)
	{
		return Text("https://www.example.com/twitter");
	}

	internal static unsafe sbyte* XLS_TXT_FACEBOOKLINK(TLSOwner* owner)
	{
		return Text("https://www.example.com/facebook");
	}

	internal static unsafe sbyte* XLS_TXT_NEWSLETTERLINK(TLSOwner* owner)
	{
		return Text("https://www.example.com/newsletter");
	}

	internal static unsafe sbyte* XLS_TXT_REGISTRATIONSPAGE(TLSOwner* owner, sbyte* pProductID)
	{
		return Text("https://www.example.com/register");
	}

	internal static unsafe sbyte* XLS_MAIL_Support(TLSOwner* owner, sbyte* pProductID)
	{
		return Text("mailto:support@example.com");
	}

	/// <summary>Opens a link or file with the shell (XLS_Open); the stand-in opens nothing and lets the dialog go on.</summary>
	internal static unsafe bool XLS_Open(TLSOwner* owner, sbyte* pLink, bool bWait)
	{
		return pLink != null;
	}

	/// <summary>Registration check: the stand-in always answers unregistered.</summary>
	internal static unsafe bool XLS_IsRegOK(TLSOwner* owner, sbyte* pProductID, bool bQuiet)
	{
		return false;
	}

	/// <summary>Whether the owner's new window design is on; the stand-in keeps the classic one.</summary>
	internal static unsafe bool IsNewWindowDesign(TLSOwner* owner)
	{
		return false;
	}

	/// <summary>Mixes a colour towards white by the given amount out of 255.</summary>
	internal static uint LightenColor(uint color, uint amount)
	{
		uint r = color & 0xFF, g = (color >> 8) & 0xFF, b = (color >> 16) & 0xFF;
		r += (255 - r) * amount / 255;
		g += (255 - g) * amount / 255;
		b += (255 - b) * amount / 255;
		return r | (g << 8) | (b << 16);
	}

	/// <summary>The window's scale factor against 96 dpi.</summary>
	internal static unsafe double GetWindowScale(HWND__* hWnd)
	{
		return 1.0;
	}

	// user32 and gdi32: what Windows returns when there is no shell and no screen to copy.
	internal static unsafe HWND__* GetShellWindow()
	{
		return null;
	}

	internal static unsafe HWND__* GetActiveWindow()
	{
		Form form = Form.ActiveForm;
		return form == null ? null : (HWND__*)form.Handle.ToPointer();
	}

	internal static unsafe HDC__* GetDC(HWND__* hWnd)
	{
		return null;
	}

	internal static unsafe int ReleaseDC(HWND__* hWnd, HDC__* hDC)
	{
		return 0;
	}

	internal static unsafe HDC__* CreateCompatibleDC(HDC__* hDC)
	{
		return null;
	}

	internal static unsafe HBITMAP__* CreateCompatibleBitmap(HDC__* hDC, int width, int height)
	{
		return null;
	}

	internal static unsafe void* SelectObject(HDC__* hDC, void* hObject)
	{
		return null;
	}

	internal static unsafe int BitBlt(HDC__* hDest, int x, int y, int width, int height, HDC__* hSrc, int xSrc, int ySrc, uint rop)
	{
		return 0;
	}

	internal static unsafe uint GetPixel(HDC__* hDC, int x, int y)
	{
		return 0xFFFFFFFF;
	}

	internal static unsafe int DeleteObject(void* hObject)
	{
		return 0;
	}

	internal static unsafe int DeleteDC(HDC__* hDC)
	{
		return 0;
	}

	internal static unsafe int PostMessageW(HWND__* hWnd, uint msg, long wParam, long lParam)
	{
		return 0;
	}

	// The engine's lists: a list of pointers, kept by a handle in the list's first field. A string list is a list
	// whose items are strings of the engine's.
	internal static unsafe TLSList* XLS_ListCreate()
	{
		TLSList* list = (TLSList*)malloc((ulong)sizeof(TLSList));
		*(IntPtr*)list = GCHandle.ToIntPtr(GCHandle.Alloc(new System.Collections.Generic.List<IntPtr>()));
		return list;
	}

	private static unsafe System.Collections.Generic.List<IntPtr> Items(TLSList* list)
	{
		return list == null || *(IntPtr*)list == IntPtr.Zero ? null : (System.Collections.Generic.List<IntPtr>)GCHandle.FromIntPtr(*(IntPtr*)list).Target;
	}

	internal static unsafe uint List_GetCount(TLSList* list)
	{
		System.Collections.Generic.List<IntPtr> items = Items(list);
		if (items == null)
		{
			return 0;
		}
		lock (items)
		{
			return (uint)items.Count;
		}
	}

	internal static unsafe void* List_GetItem(TLSList* list, uint index)
	{
		System.Collections.Generic.List<IntPtr> items = Items(list);
		if (items == null)
		{
			return null;
		}
		lock (items)
		{
			return index < items.Count ? (void*)items[(int)index] : null;
		}
	}

	internal static unsafe void List_Add(TLSList* list, void* item)
	{
		if (*(IntPtr*)list == IntPtr.Zero)
		{
			*(IntPtr*)list = GCHandle.ToIntPtr(GCHandle.Alloc(new System.Collections.Generic.List<IntPtr>()));
		}
		System.Collections.Generic.List<IntPtr> items = Items(list);
		lock (items)
		{
			items.Add((IntPtr)item);
		}
	}

	/// <summary>Takes the item out of the list; whoever holds it frees it.</summary>
	internal static unsafe void XLS_ListRemove(TLSList* list, void* item)
	{
		System.Collections.Generic.List<IntPtr> items = Items(list);
		if (items != null)
		{
			lock (items)
			{
				items.Remove((IntPtr)item);
			}
		}
	}

	/// <summary>Empties the list; whoever holds its items frees them.</summary>
	internal static unsafe void XLS_ListClear(TLSList* list)
	{
		System.Collections.Generic.List<IntPtr> items = Items(list);
		if (items != null)
		{
			lock (items)
			{
				items.Clear();
			}
		}
	}

	internal static unsafe void XLS_ListFree(TLSList* list)
	{
		if (list != null && *(IntPtr*)list != IntPtr.Zero)
		{
			GCHandle.FromIntPtr(*(IntPtr*)list).Free();
		}
		free(list);
	}

	internal static unsafe sbyte* StringList_GetItem(TLSStringList* list, uint index)
	{
		return (sbyte*)List_GetItem((TLSList*)list, index);
	}

	internal static unsafe void StringList_Add(TLSStringList* list, string s)
	{
		List_Add((TLSList*)list, NewString(s));
	}
}
