using System;
using System.Threading;
using System.Windows.Forms;
using SELVONOR;

internal partial class Module1
{
	/// <summary>Runs a dialog's whole life on a single-threaded apartment, as WinForms needs: this thread when it is one, else a new one.</summary>
	internal static void RunOnSta(ThreadStart show)
	{
		if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
		{
			show();
			return;
		}
		Exception error = null;
		Thread thread = new Thread(() =>
		{
			try
			{
				show();
			}
			catch (Exception e)
			{
				error = e;
			}
		});
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		thread.Join();
		if (error != null)
		{
			throw new InvalidOperationException(error.Message, error);
		}
	}

	/// <summary>A copy of one of the caller's strings, for a dialog that frees what it is handed.</summary>
	internal static unsafe sbyte* CopyString(sbyte* s)
	{
		return s == null ? null : NewString(new string(s));
	}

	/// <summary>A zeroed native struct of the engine's, for a dialog that deletes what it is handed.</summary>
	internal static unsafe T* New<T>() where T : unmanaged
	{
		return (T*)malloc((ulong)sizeof(T));
	}

	internal static unsafe tag_TLSEvent STA_DoInputYesNoAll(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pMsgStr, bool* pbAbort, void* pvPara)
	{
		tag_TLSEvent result = tag_TLSEvent.Cancel;
		RunOnSta(() =>
		{
			using (GUIYesNoAll dlg = new GUIYesNoAll())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pbAbort = pbAbort;
				dlg.m_pTmpStr = pMsgStr;
				dlg.m_AskYesNoAll = tag_TLSEvent.Cancel;
				if (dlg.LSInitializeComponent())
				{
					if (pCaption != null)
					{
						dlg.Text = new string(pCaption);
					}
					dlg.ShowDialog();
					result = dlg.m_AskYesNoAll;
				}
			}
		});
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool STA_DoInputErrorMsg(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pCaptionJA, sbyte* pCaptionNein, sbyte* pCaptionSchliessen, sbyte* pMessage, void* pvPara)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIErrorMsg dlg = new GUIErrorMsg())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pTmpStr = pMessage;
				dlg.m_bGlobalAbort = true;
				if (dlg.LSInitializeComponent())
				{
					if (pCaption != null)
					{
						dlg.Text = new string(pCaption);
					}
					SetButton(dlg, "btnJa", pCaptionJA);
					SetButton(dlg, "btnNein", pCaptionNein);
					SetButton(dlg, "btnClose", pCaptionSchliessen);
					dlg.ShowDialog();
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}

	/// <summary>Labels a dialog's button with the caller's caption, or hides it where the caller gives none.</summary>
	private static unsafe void SetButton(Form dlg, string name, sbyte* pCaption)
	{
		Control button = FindControl<Control>(dlg, name);
		button.Visible = pCaption != null;
		if (pCaption != null)
		{
			button.Text = new string(pCaption);
		}
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool STA_DoInputOpenOrSave(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFile, sbyte* pSaveTo, bool* pbSave, bool* pbAbort)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgOpenOrSave dlg = new GUIDlgOpenOrSave())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pFileName = pFile;
				dlg.m_pSaveTo = pSaveTo;
				dlg.m_pbSave = pbSave;
				dlg.m_pAbort = pbAbort;
				if (pbSave != null)
				{
					*pbSave = false;
				}
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}

	internal static unsafe tag_TLSEvent STA_DoInputImportSave(TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, sbyte* pImportText, sbyte* pSaveText)
	{
		tag_TLSEvent result = tag_TLSEvent.Cancel;
		RunOnSta(() =>
		{
			using (GUIImportSave dlg = new GUIImportSave())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_dwOption = dwOption;
				dlg.m_pImportText = pImportText;
				dlg.m_pSaveText = pSaveText;
				dlg.m_LSEvent = tag_TLSEvent.Cancel;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = dlg.m_LSEvent;
				}
			}
		});
		return result;
	}

	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static unsafe bool STA_DoWait(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, uint* pdwHandle, bool* pbReady)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (WaitFrm dlg = new WaitFrm())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_WaitDlgCap = CopyString(pCaption);
				dlg.m_pdwHandle = pdwHandle;
				dlg.m_pbReady = pbReady;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = true;
				}
			}
		});
		return result;
	}
}
