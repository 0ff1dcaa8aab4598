using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Stand-ins for the Windows, C runtime, C++ library and GDI+ types that the decompiled module names:
// sized structs, as the native headers declare them, with no behaviour of their own.
[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct HWND__
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct HDC__
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct HICON__
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct HINSTANCE__
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct HBITMAP__
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct IAdviseSink
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct IDataObject
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct IDropSource
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct IEnumFORMATETC
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct IEnumSTATDATA
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct IUnknown
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct tagFORMATETC
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct tagSTGMEDIUM
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct _BLENDFUNCTION
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
public struct _GUID
{
	long original;
}

[UnsafeValueType]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct LanguageSupport
{
	public long _NativeDll;
}

