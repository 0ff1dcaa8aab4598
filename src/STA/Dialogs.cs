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
				dlg.m_pLSOwner = ruu(pLSOwner);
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
}
