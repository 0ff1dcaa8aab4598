// Stand-ins for the C++ library (std), GDI+ (Gdiplus), the shell's item lists and the C runtime's module support
// (CrtImplementationDetails) that the decompiled Module1 names: sized structs as their headers declare them, and
// the runtime's load exceptions and unload hook, small and working.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct _Container_base12
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct _Container_proxy
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct _Iterator_base12
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct _Nil
	{
		byte original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct _One_then_variadic_args_t
	{
		byte original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	public struct _System_error
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct bad_alloc
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct bad_cast
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct bu
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct bv
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct de
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct df
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct dh
	{
		byte original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct dr
	{
		byte original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 1)]
	public struct ds
	{
		byte original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct exception
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct exception_ptr
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	public struct runtime_error
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	public struct system_error
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	public struct dg
	{
		long original;

		[UnsafeValueType]
		[NativeCppClass]
		[StructLayout(LayoutKind.Sequential, Size = 16)]
		public struct _Bxty
		{
			long original;
		}
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct ios_base
	{
		long original;

		[UnsafeValueType]
		[NativeCppClass]
		[StructLayout(LayoutKind.Sequential, Size = 40)]
		public struct failure
		{
			long original;
		}
	}
}

namespace Gdiplus
{
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct Brush
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	public struct Color
	{
		int original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct FontFamily
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct GpFontFamily
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct GpGraphics
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct GpPath
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct GpPen
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct GpStringFormat
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct Graphics
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct GraphicsPath
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct LinearGradientBrush
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct Pen
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct SolidBrush
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	public struct StringFormat
	{
		long original;
	}

	public enum Status
	{
		Ok,
		GenericError,
		InvalidParameter
	}

	public enum LineJoin
	{
		LineJoinMiter,
		LineJoinBevel,
		LineJoinRound
	}

	public enum InterpolationMode
	{
		InterpolationModeDefault
	}

	public enum SmoothingMode
	{
		SmoothingModeDefault
	}
}

[StructLayout(LayoutKind.Sequential)]
public struct _SHITEMID
{
	public ushort cb;
}

[StructLayout(LayoutKind.Sequential)]
public struct _ITEMIDLIST
{
	public _SHITEMID mkid;
}

namespace CrtImplementationDetails
{
	public class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message) : base(message)
		{
		}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	public class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public Exception NestedException { get; }

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
		{
			NestedException = nestedException;
		}
	}

	/// <summary>Calls its handlers when the module's application domain unloads or the process exits.</summary>
	public class ModuleUninitializer
	{
		public static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		public void AddHandler(EventHandler handler)
		{
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}
	}
}
