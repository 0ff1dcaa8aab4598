// Stand-ins for what Module1 and the dialog wrapper take from outside the project: the C runtime (memory, strings,
// module start-up state), the C++ library's string internals, GDI+'s flat API and user32's class and message calls.
// Memory and strings work for real; GDI+ and user32 have no window or graphics of theirs here and answer as Windows
// does when there is nothing to act on.
using System;
using System.Runtime.InteropServices;

internal enum __scrt_native_startup_state
{
	__scrt_uninitialized,
	__scrt_initializing,
	__scrt_initialized
}

namespace CrtImplementationDetails
{
	internal enum Progress
	{
		_NotStarted,
		_Started,
		_Completed
	}
}

internal partial class Module1
{
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
	internal static __scrt_native_startup_state __scrt_current_native_startup_state;
	internal static int qmu;
	internal static int qnc;
	internal static int qnd;
	internal static bool qmz;
	internal static bool qnb;
	internal static bool qne;
	internal static bool qnf;
	internal static bool qnh;
	internal static CrtImplementationDetails.Progress qmw;
	internal static CrtImplementationDetails.Progress qmy;
	internal static CrtImplementationDetails.Progress qng;
	internal static CrtImplementationDetails.Progress qni;
	private static string moduleLoadError;

	internal static unsafe int memcmp(void* a, void* b, ulong count)
	{
		for (ulong i = 0; i < count; i++)
		{
			int d = ((byte*)a)[i] - ((byte*)b)[i];
			if (d != 0)
			{
				return d;
			}
		}
		return 0;
	}

	internal static unsafe void* memcpy(void* dest, void* src, ulong count)
	{
		Buffer.MemoryCopy(src, dest, count, count);
		return dest;
	}

	internal static unsafe void* memmove(void* dest, void* src, ulong count)
	{
		Buffer.MemoryCopy(src, dest, count, count);
		return dest;
	}

	internal static unsafe int __stricmp(sbyte* a, sbyte* b)
	{
		return string.Compare(new string(a), new string(b), StringComparison.OrdinalIgnoreCase);
	}

	internal static unsafe sbyte* tvx(sbyte* s, int ch)
	{
		sbyte* found = null;
		for (; ; s++)
		{
			if (*s == (sbyte)ch)
			{
				found = s;
			}
			if (*s == 0)
			{
				return found;
			}
		}
	}

	internal static unsafe void* qre(ulong count, ulong size, bool zero)
	{
		return malloc(count * size);
	}

	internal static unsafe void qrf(void* p, ulong count, ulong size)
	{
		free(p);
	}

	internal static unsafe void __ExceptionPtrCopy(std.exception_ptr* dest, std.exception_ptr* src)
	{
		*dest = *src;
	}

	internal static unsafe void __ExceptionPtrDestroy(std.exception_ptr* p)
	{
	}

	internal static unsafe void qqs(std.exception* p)
	{
	}

	internal static unsafe void qsy(TLSDragSrc* p)
	{
	}

	internal static unsafe void DestroyDlgProgress(TfrmDlgProgress* p)
	{
	}

	internal static unsafe void DestroyDlgWrapper(TfrmDlgWrapper* p)
	{
	}

	internal static unsafe void InitCryptCert(TLSCryptCert* p)
	{
	}

	internal static unsafe void InitLogonSso(tag_TAPMLogonSSO* p)
	{
		memset(p, 0, (ulong)sizeof(tag_TAPMLogonSSO));
	}

	// std::string as MSVC lays it out: a 16-byte buffer or a pointer, then the size, then the capacity.
	internal static unsafe long* qwb(std.de* s)
	{
		return (long*)((byte*)s + 16);
	}

	internal static unsafe long* tvq(std.de* s)
	{
		return qwb(s);
	}

	internal static unsafe long* qwk(std.de* s)
	{
		return (long*)((byte*)s + 24);
	}

	internal static unsafe sbyte* qwh(std.dg* s)
	{
		return *(long*)((byte*)s + 24) < 16 ? (sbyte*)s : *(sbyte**)s;
	}

	internal static unsafe sbyte* tvu(std.dg* s)
	{
		return qwh(s);
	}

	internal static unsafe void qxo(std.dg* s)
	{
		*(long*)((byte*)s + 16) = 0;
		*(long*)((byte*)s + 24) = 15;
		*(sbyte*)s = 0;
	}

	internal static unsafe void qwq(std.bv* s, ulong size)
	{
		*qwb((std.de*)s) = (long)size;
		qwh((std.dg*)s)[size] = 0;
	}

	internal static unsafe void qwv(std.bv* s, ulong newSize, ulong oldSize)
	{
		sbyte* old = qwh((std.dg*)s);
		sbyte* grown = (sbyte*)malloc(newSize + 1);
		memcpy(grown, old, oldSize);
		if (*qwk((std.de*)s) >= 16)
		{
			free(old);
		}
		*(sbyte**)s = grown;
		*qwk((std.de*)s) = (long)newSize;
		*qwb((std.de*)s) = (long)oldSize;
	}

	internal static unsafe void qwo(std.bv* s)
	{
		throw new ArgumentOutOfRangeException("string too long");
	}

	internal static unsafe void qwu(std.bv* s)
	{
		throw new ArgumentOutOfRangeException("invalid string position");
	}

	internal static unsafe long SendMessageW(HWND__* hWnd, uint msg, ulong wParam, long lParam)
	{
		return 0;
	}

	internal static unsafe HICON__* GetClassLongPtrW(HWND__* hWnd, int index)
	{
		return null;
	}

	internal static unsafe HICON__* SetClassLongPtrW(HWND__* hWnd, int index, HICON__* value)
	{
		return null;
	}

	internal static unsafe int DestroyIcon(HICON__* hIcon)
	{
		return 0;
	}

	internal static unsafe void* GdipAlloc(ulong size)
	{
		return malloc(size);
	}

	internal static unsafe void GdipFree(void* p)
	{
		free(p);
	}

	internal static unsafe Gdiplus.Status GdipDeletePen(Gdiplus.GpPen* pen) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipDeletePath(Gdiplus.GpPath* path) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipDeleteGraphics(Gdiplus.GpGraphics* graphics) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipDeleteStringFormat(Gdiplus.GpStringFormat* format) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipDeleteFontFamily(Gdiplus.GpFontFamily* family) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipSetPenLineJoin(Gdiplus.GpPen* pen, Gdiplus.LineJoin lineJoin) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipSetInterpolationMode(Gdiplus.GpGraphics* graphics, Gdiplus.InterpolationMode mode) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipSetSmoothingMode(Gdiplus.GpGraphics* graphics, Gdiplus.SmoothingMode mode) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipReleaseDC(Gdiplus.GpGraphics* graphics, HDC__* hdc) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipDrawArcI(Gdiplus.GpGraphics* graphics, Gdiplus.GpPen* pen, int x, int y, int width, int height, float startAngle, float sweepAngle) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipDrawRectangleI(Gdiplus.GpGraphics* graphics, Gdiplus.GpPen* pen, int x, int y, int width, int height) => Gdiplus.Status.Ok;

	internal static unsafe Gdiplus.Status GdipDrawPath(Gdiplus.GpGraphics* graphics, Gdiplus.GpPen* pen, Gdiplus.GpPath* path) => Gdiplus.Status.Ok;

	/// <summary>Deletes a GDI+ brush (Brush's destructor).</summary>
	internal static unsafe void DestroyBrush(Gdiplus.Brush* brush)
	{
	}

	/// <summary>Keeps a pen's last status (Pen::SetStatus).</summary>
	internal static unsafe Gdiplus.Status SetPenStatus(Gdiplus.Pen* pen, Gdiplus.Status status) => status;

	/// <summary>Keeps a graphics' last status (Graphics::SetStatus).</summary>
	internal static unsafe Gdiplus.Status SetGraphicsStatus(Gdiplus.Graphics* graphics, Gdiplus.Status status) => status;

	// The C runtime's module start-up: this module is managed only, so no native start-up runs.
	internal static bool DefaultDomainHasPerProcess() => false;

	internal static bool DefaultDomainHasNative() => false;

	internal static void InitializeDefaultDomain()
	{
	}

	internal static void UninitializeDefaultDomain()
	{
	}

	internal static void _app_exit_callback()
	{
	}

	internal static void _exit_callback()
	{
	}

	internal static void _cexit()
	{
	}

	internal static unsafe void SetModuleLoadError(long* nativeDll, string errorMessage)
	{
		moduleLoadError = errorMessage;
	}

	internal static unsafe void ClearModuleLoadError(long* nativeDll)
	{
		moduleLoadError = null;
	}

	internal static unsafe void InitModuleLoadError(long* nativeDll)
	{
		moduleLoadError = null;
	}
}
