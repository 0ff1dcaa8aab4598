using System;
using System.Windows.Forms;
using SELVONOR;

internal partial class Module1
{
	internal static unsafe bool STA_DoInputFileProperties(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pIMGFile, ulong dwFileSize, uint dwContent, sbyte* pFileCreate, sbyte* pFileModified, sbyte* pFileLastAcess, bool* pbReadOnly, bool* pbHidden, bool* pbAbort)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgFileProperties dlg = new GUIDlgFileProperties())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pFileName = pFileName;
				dlg.m_pIMGFile = pIMGFile;
				dlg.m_dwFileSize = dwFileSize;
				dlg.m_dwContent = dwContent;
				dlg.m_pFileCreate = pFileCreate;
				dlg.m_pFileModified = pFileModified;
				dlg.m_pFileLastAcess = pFileLastAcess;
				dlg.m_pbReadOnly = pbReadOnly;
				dlg.m_pbHidden = pbHidden;
				dlg.m_pAbort = pbAbort;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}

	internal static unsafe bool STA_DoInputDlgListView(TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSSelFil* pLSInList, uint dwInList, sbyte* pSelected, bool* pbAbort, uint* pdwTimeOut, sbyte* pDefault, sbyte* pAltInfo, bool* pbCancel, void* pvPara, sbyte* pOkCaption, sbyte* pCancelCaption, sbyte* pListViewCaption)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgListview dlg = new GUIDlgListview())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pLSInList = pLSInList;
				dlg.m_dwInList = dwInList;
				dlg.m_pSelected = pSelected;
				dlg.m_pDefault = pDefault;
				dlg.m_pbAbort = pbAbort;
				dlg.m_pbCancel = pbCancel;
				dlg.m_pdwTimeOut = pdwTimeOut;
				dlg.m_dwTimeOut = pdwTimeOut != null ? *pdwTimeOut : 0;
				dlg.m_LSEvent = tag_TLSEvent.LSEVENT_NONE;
				dlg.m_pAltInfoStr = pAltInfo != null ? new string(pAltInfo) : null;
				dlg.m_pOkCaptionStr = pOkCaption != null ? new string(pOkCaption) : null;
				dlg.m_pCancelCaptionStr = pCancelCaption != null ? new string(pCancelCaption) : null;
				dlg.m_MainColumn = new ColumnHeader();
				dlg.m_MainColumn.Text = pListViewCaption != null ? new string(pListViewCaption) : "";
				if (dlg.LSInitializeComponent())
				{
					if (pListViewCaption != null)
					{
						dlg.Text = new string(pListViewCaption);
					}
					dlg.ShowDialog();
					result = dlg.m_bRetVal;
				}
			}
		});
		return result;
	}

	internal static unsafe bool STA_DoInputAddDrive(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSDriveImage* pLSDriveImage, uint dwOption, bool* pbAbort)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgAddDrive dlg = new GUIDlgAddDrive())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				dlg.m_pLSDriveImage = pLSDriveImage;
				dlg.m_dwOption = dwOption;
				dlg.m_pbAbort = pbAbort;
				dlg.m_bGlobalAbort = true;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}

	/// <summary>Finds files under the start folders by name pattern and text (nothing in the wrapper starts it yet).</summary>
	internal static unsafe bool STA_DoInputFindFile(TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pStartFolders, uint dwStartFolders, sbyte* pSearchFor, sbyte* pSearchText, bool* pbAbort)
	{
		bool result = false;
		RunOnSta(() =>
		{
			using (GUIDlgFindFile dlg = new GUIDlgFindFile())
			{
				dlg.m_pLSOwner = AddRefOwner(pLSOwner);
				dlg.m_hWndParent = hWndOwner;
				if (pStartFolders != null && dwStartFolders > 0)
				{
					ulong size = (ulong)sizeof(tag_TLSLngFil) * dwStartFolders;
					dlg.m_pStartFolders = (tag_TLSLngFil*)malloc(size);
					System.Buffer.MemoryCopy(pStartFolders, dlg.m_pStartFolders, size, size);
					dlg.m_dwStartFolders = dwStartFolders;
				}
				dlg.m_pSearchFor = CopyString(pSearchFor);
				dlg.m_pSearchText = CopyString(pSearchText);
				dlg.m_pbAbort = pbAbort;
				if (dlg.LSInitializeComponent())
				{
					dlg.ShowDialog();
					result = !dlg.m_bGlobalAbort;
				}
			}
		});
		return result;
	}
}
