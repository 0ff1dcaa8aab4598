using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZaldeTia
{
	// The suite's native engine types that the managed code names; the engine itself is not part of this source.
	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 732)]
	public struct TLSUserConfig
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 200)]
	public struct TLSSkin
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 800)]
	public struct TLSStringList
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	public struct TLSTextDataObject
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 776)]
	public struct TfrmDlgProgress
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TLSTools
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TLSStore
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TLSUpdateData
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TRFIDPortConfig
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TLSMemoryCard
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TAPMLogonSSO
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct tag_TAPMLogonSSO
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct tag_TLSCertForCopyAndMove
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TShellAPI
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct PShellItem
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct PAPMFindItem
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct PAPMWipeItem
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TAPMCardSSO
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TAPMInternetSettings
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TAPMLogonAccounts
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TAPMLogonSAFE
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TAPMOleSettingsTV
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TLSSingleSignOnINI
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TLSWipe
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public unsafe struct TWipeInfoEnv
	{
		public void* pInternetEnum;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct TXmlAPI
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 768)]
	public struct TfrmDlgWrapper
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 768)]
	public struct TfrmDlgWrapperInt
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct tag_TLSLogonEvent
	{
		long original;
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 2048)]
	public unsafe struct tag_TLSLngFil
	{
		public fixed sbyte szFileName[2048];
	}

	[UnsafeValueType]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 260)]
	public unsafe struct tag_TLSSelFil
	{
		public fixed sbyte szName[260];
	}

	public enum tag_TLSEvent
	{
		LSEVENT_NONE,
		Yes,
		YesAll,
		No,
		LSEVENT_OK,
		NoAll,
		LSEVENT_CANCEL,
		Import,
		Save,
		TLSELOSEFOCUS,
		tagLE_CancelAndExit,
		Cancel = LSEVENT_CANCEL,
		LSEventCancel = LSEVENT_CANCEL,
		TLSECHANGEOK = LSEVENT_OK,
		TLSECHANGECANCEL = LSEVENT_CANCEL
	}
}
