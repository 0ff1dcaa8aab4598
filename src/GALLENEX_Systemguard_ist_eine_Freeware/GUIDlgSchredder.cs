using System;
using System.Collections;
using System.Collections.Generic;
using CG.Animation;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;    
using Microsoft.Win32;
using ZaldeTia;

namespace SELVONOR

{
	public partial class GUIDlgSchredder : Form
	{
      protected override void WndProc(ref Message m)
      {
         //here is my wrapper
         if (!OnMsgApp(m))
         {
            base.WndProc(ref m);                 // run base if not handled
         }
      } // WndProc
     
      [HandleProcessCorruptedStateExceptions]
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool LSInitializeComponent()
      {
         bool bResult = true;
         try
         {
            InitializeComponent();
         }
         catch  
         {
            bResult = false;
         }
         return bResult;
      }

      // IsOneChecked
      [return: MarshalAs(UnmanagedType.U1)]
      public bool IsOneChecked(ListView pListView)
      {
         bool bResult = false;
         if ((pListView != null) && 
            pListView.CheckBoxes && 
            (pListView.Items != null) && 
            (pListView.Items.Count > 0))
         {
             int iRow = 0;
             while ((iRow < pListView.Items.Count) && !bResult && 
                    (pListView.Items != null)) 
             {
                 if ((pListView.Items != null) && 
                     (pListView.Items[iRow] != null) &&
                     pListView.Items[iRow].Checked)
                 {
                     bResult = true;
                 }
                 iRow++;
             } // while
         }
         
         return bResult;
      }

      // OnDropFiles
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool OnDropFiles(TLSStringList* pLSDropFiles)
      {
         // m_pDropFileList
         bool bResult = true;

         if (m_pDropFileList != null)
         {
            m_bGlobalAbort = false;
         }
         else
         {
            m_bGlobalAbort = true;
         }
         
         if (bResult && !m_bGlobalAbort)
         {
            uint iRow = 0;
            while ((iRow < LSList.List_GetCount((TLSList*) pLSDropFiles)))
            {
               if (!LSList.List_IsInList(m_pDropFileList, 
                                         LSStringList.StringList_GetString((TLSStringList*) pLSDropFiles, iRow)))
               {
                  LSList.List_Add(m_pDropFileList, 
                                  LSStringList.StringList_GetString((TLSStringList*) pLSDropFiles, iRow));
               }
               iRow++;
            } // while

            if (LSList.List_GetCount((TLSList*) m_pDropFileList) > 0)
            {
               m_bGlobalAbort = false;
            }
            else
            {
               m_bGlobalAbort = true;
            }
         }

         if (bResult && !m_bGlobalAbort)
         {
            btnUpdate_Click(null, null);
         }
         return bResult;
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoSaveTabOverview(TabPage pTabPage)
      {
         bool bResult = true;
         sbyte* pszTemp = (sbyte*) LSMem.Mem_GetMemory(4098);
         string sTabTitle = null;;
         if (pTabPage != null)
         {
            bResult = true;
         }
         else
         {
            bResult = false;
         }
       
         if (bResult)
         {
            btnWipe.Visible = false;
            if (pTabPage == tsOverview)
            {
               tmrInsertUSB.Enabled = false;
               tmrWipeBackground.Enabled = false;
            }
         }
         if (pszTemp != null)
         {
            LSMem.Mem_FreeMemory(pszTemp);
         }
         pszTemp = null;
         return bResult;
      } // DoSaveTabOverview

      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoSaveTabWipeTemp(TabPage pTabPage)
      {
         int iRow;
         bool bResult = true;
         sbyte* pszTemp = (sbyte*) LSMem.Mem_GetMemory(4098);
         string sTabTitle = null;;
         if (pTabPage != null)
         {
            bResult = true;
         }
         else
         {
            bResult = false;
         }
         
         if (bResult)
         {
            btnWipe.Visible = false;
            if (pTabPage == tsTempDirs)
            {
               lvTempDirs.BeginUpdate();
               for (iRow = 0; iRow < lvTempDirs.Items.Count; iRow++)
               {
                  if (lvTempDirs.Items[iRow].Checked)
                  {
                     APMPCommon.CommonGUIProperties_SetListView(m_pGUIProp, lvTempDirs, 
                                                                lvTempDirs.Items[iRow], false, true,
                                                                false);
                  }
                  else
                  {
                     APMPCommon.CommonGUIProperties_SetListView(m_pGUIProp, lvTempDirs, 
                                                                lvTempDirs.Items[iRow], false, 
                                                                false, false);
                  }
               } // for
               lvTempDirs.EndUpdate();
            }
         }
         if (pszTemp != null)
         {
            LSMem.Mem_FreeMemory(pszTemp);
         }
         pszTemp = null;
         return bResult;
      } // DoSaveTabWipeTemp

      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoSaveTabFreeBAT(TabPage pTabPage)
      {
         bool bResult = true;
         sbyte* pszTemp = (sbyte*) LSMem.Mem_GetMemory(4098);
         string sTabTitle = null;;
         if (pTabPage != null)
         {
            bResult = true;
         }
         else
         {
            bResult = false;
         }
         if (bResult)
         {
            btnWipe.Visible = false;
         }
         if (pszTemp != null)
         {
            LSMem.Mem_FreeMemory(pszTemp);
         }
         pszTemp = null;
         return bResult;
      }

      public ListViewItem GetFirstSelcted(ListView pLV)
      {
         ListViewItem iterator1 = null;
         IEnumerator iterator2 = null;
         ListViewItem result = null;
         bool bStop = false;
         iterator1 = null;
         if ((pLV != null) && (pLV.Items.Count > 0) && 
            (pLV.SelectedItems != null) && (pLV.SelectedItems.Count > 0))
         {
            iterator2 = pLV.SelectedItems.GetEnumerator();
            while (iterator2.MoveNext() && !bStop)
            {
               iterator1 = (ListViewItem) iterator2.Current;
               if (iterator1 != null)
               {
                  result = iterator1;
                  return result;
               }
            }
         }
         result = null;
         return result;
      } // GetFirstSelcted
      
      protected unsafe PAPMWipeItem* GetWipeItem(TLSList* pList, int Index)
      {
         PAPMWipeItem* result;
         if (pList == null)
         {
            result = null;
            return result;
         }
         if (Index >= LSList.List_GetCount(pList))
         {
            result = null;
            return result;
         }
         result = 
            (PAPMWipeItem*) LSList.List_Get(pList, (uint) Index);
         return result;
      }

      public unsafe TreeNode DoFindNode(TreeView ptvFunc, TabPage pFindThisTab, bool* pbExist)
      {
         bool bResult;
         TreeNode pNode = null;;
         TreeNode result = null;
         bResult = true;
         pNode = null;
         if ((ptvFunc != null) && (pFindThisTab != null))
         {
            bResult = true;
         }
         else
         {
            bResult = false;
         }
         if (pbExist != null)
         {
            *pbExist = false;
         }
         if (bResult)
         {
            result = CallFindRecursive(ptvFunc, pFindThisTab, pbExist);
            return result;
         }
         result = null;
         return result;
      } // DoFindNode

      public unsafe TreeNode SetFindRecursive(TreeNode treeNode, 
                                              TabPage pFindThisTab, 
                                              bool* pbExist)
      {
         TreeNode result;
         bool bResult;
         TreeNode pFound = null;
         IEnumerator iterator1 = null;
         TreeNode iterator2 = null;
         TabPage TempTab = null;
         pFound = null;
         if ((treeNode != null) && (pFindThisTab != null))
         {
            bResult = true;
            TempTab = (TabPage) treeNode.Tag;
            if (((TempTab != null)) && (TempTab == pFindThisTab))
            {
               bResult = true;
            }
            else
            {
               bResult = false;
            }
            if (bResult)
            {
               if (pbExist != null)
               {
                  *pbExist = true;
               }
               result = treeNode;
               return result;
            }
            iterator1 = treeNode.Nodes.GetEnumerator();
            while (iterator1.MoveNext())
            {
               iterator2 = (TreeNode) iterator1.Current;
               pFound = SetFindRecursive(iterator2, pFindThisTab, pbExist);
               if (pFound != null)
               {
                  result = pFound;
                  return result;
               }
            }
         }
         result = null;
         return result;
      } // SetFindRecursive

      public unsafe TreeNode CallFindRecursive(TreeView treeView, 
                                               TabPage pFindThisTab, 
                                               bool* pbExist)
      {
         TreeNode result;
         IEnumerator iterator1 = null;
         TreeNode iterator2 = null;
         TreeNode pFound = null;
         TreeNodeCollection nodes = null;
         iterator1 = null;
         iterator2 = null;
         pFound = null;
         nodes = treeView.Nodes;
         iterator1 = nodes.GetEnumerator();
         while (iterator1.MoveNext())
         {
            iterator2 = (TreeNode) iterator1.Current;
            pFound = SetFindRecursive(iterator2, pFindThisTab, pbExist);
            if (pFound != null)
            {
               result = pFound;
               return result;
            }
         }
         result = null;
         return result;
      } // CallFindRecursive
	

      private unsafe void btnAbout_Click(object sender, EventArgs e)
      {
         APMPCommon.XCommon_SetTitle(m_pLSOwner, null, APMPCommon.XLS_PROGRAM_NAME(m_pLSOwner, null, false), 
                                     false);
      }

      private unsafe void btnUpdate_Click(object sender, EventArgs e)
      {
         if (m_pDropFileList == m_pWipeFileList)
         {
            m_bUpdateFileList = true;
         }
         if (m_pDropFileList == m_pDupeFileList)
         {
            m_bUpdateDupeList = true;
         }
         if ((tvFunc != null) && (tvFunc.SelectedNode != null))
         {
            DoSaveTabToReg((TabPage) tvFunc.SelectedNode.Tag);
            DoReadTabFromReg((TabPage) tvFunc.SelectedNode.Tag, false);
         }
      }

      private unsafe void btnFacebook_Click(object sender, EventArgs e)
      {
         APMPCommon.XCommon_JumpToHomepage(m_pLSOwner, APMPCommon.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
      }

      private unsafe void btnTwitter_Click(object sender, EventArgs e)
      {
         APMPCommon.XCommon_JumpToHomepage(m_pLSOwner, APMPCommon.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
      }

      private unsafe void btnHelp_Click(object sender, EventArgs e)
      {
         tbbtnHelp.Enabled =false;
         APMPCommon.XCommon_CallHelp(m_pLSOwner, null, 51, false);
         tbbtnHelp.Enabled =true;
      }

      private unsafe void btnSupport_Click(object sender, EventArgs e)
      {
         APMPCommon.XCommon_JumpToHomepage(m_pLSOwner, APMPCommon.XLS_MAIL_Support(m_pLSOwner, null), false);
      }

      private unsafe void btnShop_Click(object sender, EventArgs e)
      {
         // XLS_TXT_REGISTRATIONSPAGE
         APMPCommon.XCommon_JumpToHomepage(m_pLSOwner, 
                                           APMPCommon.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, null), false);
      }

      private void btnClose_Click(object sender, EventArgs e)
      {
         btnClose.Enabled = false;
         this.Close();
         btnClose.Enabled = true;
      }

      private void tvFunc_AfterSelect(object sender, TreeViewEventArgs e)
      {
         tabWipe.TabPages.Clear();
         if ((e != null) && (e.Node != null) && (e.Node.Tag != null))
         {
            tabWipe.TabPages.Add((TabPage) e.Node.Tag);        
            DoReadTabFromReg((TabPage) e.Node.Tag, false);
         }
      }

      private void tvFunc_BeforeSelect(object sender, TreeViewCancelEventArgs e)
      {
         if ((tvFunc != null) && (tvFunc.SelectedNode != null) && (tvFunc.SelectedNode.Tag != null))
         {
            DoSaveTabToReg((TabPage) tvFunc.SelectedNode.Tag);
         }
      }

      private unsafe void tbUSBInstall_Click(object sender, EventArgs e)
      {
         tbUSBInstall.Enabled = false;
         if (APMPCommon.XInstallation_Install(m_pGUIProp, true))
         {
            DoReadTabOverview(tsOverview, false);
         }
      }
      
      private unsafe void tbExtendedSettings_Click(object sender, EventArgs e)
      {
         tbExtendedSettings.Enabled = false;
         // call extended settings
         if (APMPCommon.GUIDlgInstallationInfo_ShowModal(m_pLSOwner, null, 4481, 4096, 0, false, true))
         {
            DoReadTabOverview(tsOverview, false);
         }
         tbExtendedSettings.Enabled = true;
      }

      private void tbAddWipeFile_Click(object sender, EventArgs e)
      {
         DoAddFileToList(lvWipeFiles, false);
      }
 
      private void tbAddWipeDir_Click(object sender, EventArgs e)
      {
         DoAddFileToList(lvWipeFiles, true);
      }

      private void tbRemoveWipeFile_Click(object sender, EventArgs e)
      {
         DoRemoveFileFromList(lvWipeFiles);
      }

      private unsafe void tbOpenWipeFile_Click(object sender, EventArgs e)
      {
         DoOpenFile(lvWipeFiles, null);
      }
      
      private unsafe void tbWindowsTrash_Click(object sender, EventArgs e)
      {
         tbWindowsTrash.Enabled = false;
         DoSetEnable(false, true);
         LSWindows.Windows_Sleep(250);
         DoClearRecycle(lvWipeFiles, m_pWipeFileList, m_pWorkFileList, 
                        m_pRemoveFileList);
         DoSetEnable(true, true);
         tbWindowsTrash.Enabled = true;
      }

      private void btnCancelProgress_MouseHover(object sender, EventArgs e)
      {
         this.Cursor = Cursors.Hand;
      }
      private void btnCancelProgress_MouseLeave(object sender, EventArgs e)
      {
         this.Cursor = Cursors.Default;
      }

      private void btnPauseProgress_MouseHover(Object sender, EventArgs e)
      {
         this.Cursor = Cursors.Hand;
      }
      private void btnPauseProgress_MouseLeave(Object sender, EventArgs e)
      {
         this.Cursor = Cursors.Default;
      }

      private void btnStartProgress_MouseHover(Object sender, EventArgs e)
      {
         this.Cursor = Cursors.Hand;
      }
      private void btnStartProgress_MouseLeave(Object sender, System.EventArgs e)
      {
         this.Cursor = Cursors.Default;
      }

      private void lvWipeFiles_SelectedIndexChanged(object sender, EventArgs e)
      {
         if ((lvWipeFiles.SelectedItems != null) && (lvWipeFiles.SelectedItems.Count == 1))
         {
            tbOpenWipeFile.Enabled = true;
         }
         else
         {
            tbOpenWipeFile.Enabled = false;
         }
         if ((lvWipeFiles.SelectedItems != null) && (lvWipeFiles.SelectedItems.Count >= 1))
         {
            tbRemoveWipeFile.Enabled = true;
         }
         else 
         {
            tbRemoveWipeFile.Enabled = false;
         }

      }

      private unsafe void lvWipeFiles_DoubleClick(object sender, EventArgs e)
      {
         DoOpenFile(lvWipeFiles, null);
      }

      private void lvWipeFiles_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyValue == 13)
         {
            lvWipeFiles_DoubleClick(sender, null);
            e.Handled = true;
         }
         else if (e.KeyValue == 27) //escape
         {
            if (btnClose.Enabled)
            {
               btnClose_Click(sender, null);
            }
            e.Handled = true;
         }
         else if (e.KeyValue == 46) //delete
         {
            if (tbRemoveWipeFile.Enabled)
            {
               tbRemoveWipeFile_Click(sender, null);
            }
            e.Handled = true;
         }
         else if (e.KeyValue == 116) //F5
         {
            if (tbbtnUpdate.Enabled)
            {
               btnUpdate_Click(sender, null);
            }
            e.Handled = true;
         }
         
      }
	
      private void tbAddDupeFile_Click(object sender, EventArgs e)
      {
         DoAddFileToList(lvDupeFiles, false);
      }
 
      private void tbAddDupeDir_Click(object sender, EventArgs e)
      {
         DoAddFileToList(lvDupeFiles, true);
      }

      private unsafe void tbOpenDupeFile_Click(object sender, EventArgs e)
      {
         DoOpenFile(lvDupeFiles, null);
      }
	
      private unsafe void lvDupeFiles_DoubleClick(object sender, EventArgs e)
      {
         DoOpenFile(lvDupeFiles, null);
      }

      private void lvDupeFiles_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyValue == 13)
         {
            lvDupeFiles_DoubleClick(sender, null);
            e.Handled = true;
         }
         else if (e.KeyValue == 27) //escape
         {
            if (btnClose.Enabled)
            {
               btnClose_Click(sender, null);
            }
            e.Handled = true;
         }
         else if (e.KeyValue == 46) //delete
         {
            // no delete
            e.Handled = true;
         }
         else if (e.KeyValue == 116) //F5
         {
            if (tbbtnUpdate.Enabled)
            {
               btnUpdate_Click(sender, null);
            }
            e.Handled = true;
         }
      }

      private void lvDupeFiles_SelectedIndexChanged(object sender, EventArgs e)
      {
         if ((lvDupeFiles.SelectedItems != null) && (lvDupeFiles.SelectedItems.Count == 1))
         {
            tbOpenDupeFile.Enabled = true;
         }
         else
         {
            tbOpenDupeFile.Enabled = false;
         }
      }

      private unsafe void lvDupeFiles_ItemChecked(object sender, ItemCheckedEventArgs e)
      {
         string sTemp = null;;
         APMPCommon.XDupeFiles_FillListView(m_pGUIProp, lvDupeFiles, true, m_FIDDupeList, 
                                            m_psbInfoWipeFile, m_bReadOnlyDupeList);
         sTemp = new string(m_psbInfoWipeFile);
         lblStatusInfo.Text = sTemp;
         sTemp = null;
      }

      private unsafe void lvScanDriveResult_DoubleClick(object sender, EventArgs e)
      {
         bool bOpen = true;
         tbScanOpenFile.Enabled = false;
         tbScanSaveFile.Enabled = false;
         if (sender == tbScanSaveFile)
         {
            bOpen = false;
         }
         else
         {
            bOpen = true;
         }
         APMPCommon.GUIScanResult_ResultDoubleClick(m_pGUIProp, lvScanDriveResult, bOpen);
         if ((lvScanDriveResult.SelectedItems != null) && (lvScanDriveResult.SelectedItems.Count > 0))
         {
            tbScanOpenFile.Enabled = true;
            tbScanSaveFile.Enabled = true;
         }
      }
      
      private void tbScanOpenFile_Click(object sender, EventArgs e)
      {
         lvScanDriveResult_DoubleClick(sender, e);
      }

      private void tbScanSaveFile_Click(object sender, EventArgs e)
      {
         lvScanDriveResult_DoubleClick(sender, e);
      }

      private void lvScanDriveResult_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
      {
         if ((lvScanDriveResult.SelectedItems != null) && (lvScanDriveResult.SelectedItems.Count > 0))
         {
            tbScanOpenFile.Enabled = true;
            tbScanSaveFile.Enabled = true;
         }
         else
         {
            tbScanOpenFile.Enabled = false;
            tbScanSaveFile.Enabled = false;
         }
      }

      private void edtTempFilesExtension_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyValue == 13)
         {
            if (tbTempFilesAddExtension.Enabled == true)
            {
               tbTempFilesAddExtension_Click(sender, null);
            }
            e.Handled = true;
         }
      }

      private void lvTempExtensions_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
      {
         if ((lvTempExtensions != null ) && 
            (lvTempExtensions.SelectedItems != null) && 
            (lvTempExtensions.SelectedItems.Count > 0))
         {
            tbTempFilesRmvExtension.Enabled = true;
            edtTempFilesExtension.Text = lvTempExtensions.SelectedItems[0].Text;
         }
         else
         {
            tbTempFilesRmvExtension.Enabled = false;
            edtTempFilesExtension.Text = "";
         }
         tbTempFilesAddExtension.Enabled = false;
      }

      private void edtTempFilesExtension_Enter(object sender, EventArgs e)
      {
         tbTempFilesAddExtension.Enabled = true;
      }

      private void edtTempFilesExtension_Leave(object sender, EventArgs e)
      {
         tbTempFilesAddExtension.Enabled = false;
      }
	
      private void lvTempExtensions_Enter(object sender, EventArgs e)
      {
         tbTempFilesDefaultExtension.Enabled = (lvTempExtensions.Items.Count > 0);
         lvTempExtensions_ItemSelectionChanged(sender, null);
      }

      private void lvTempExtensions_Leave(object sender, EventArgs e)
      {
         tbTempFilesDefaultExtension.Enabled = false;
         tbTempFilesRmvExtension.Enabled = false;
      }

      private void lvTempExtensions_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyValue == 13)
         {
            e.Handled = true;
         }
         else if (e.KeyValue == 27) //escape
         {
            if (btnClose.Enabled)
            {
               btnClose_Click(sender, null);
            }
            e.Handled = true;
         }
         else if (e.KeyValue == 46) //delete
         {
            if (tbTempFilesDefaultExtension.Enabled)
            {
               tbTempFilesRmvExtension_Click(sender, null);
            }
            e.Handled = true;
         }
         else if (e.KeyValue == 116) //F5
         {
            if (tbbtnUpdate.Enabled)
            {
               btnUpdate_Click(sender, null);
            }
            e.Handled = true;
         }
      }

      private unsafe void tbTempFilesAddExtension_Click(object sender, EventArgs e)
      {
         if (APMPCommon.GUIDlgProps_AddExtension(m_pGUIProp, lvTempExtensions, edtTempFilesExtension))
         {
            btnUpdate_Click(sender, e);
         }
      }

      private unsafe void tbTempFilesRmvExtension_Click(object sender, EventArgs e)
      {
         if (APMPCommon.GUIDlgProps_RemoveExtension(m_pGUIProp, lvTempExtensions))
         {
            btnUpdate_Click(sender, e);
         }
      }
      
      private unsafe void tbTempFilesDefaultExtension_Click(object sender, EventArgs e)
      {
         if (APMPCommon.XCommon_SetStandardExtensions(m_pLSOwner, true))
         {
            btnUpdate_Click(sender, e);
         }
      }

      private unsafe void tvTmpFolder_AfterSelect(object sender, TreeViewEventArgs e)
      {
         TShellItem pShellItem = null;
         TreeNode pTreeNode = null;;
         PShellItem* pTempItem = null;
         bool bCheckChanged = false;
         string sText = null;
         pTreeNode = null;
         pShellItem = null; 
         bCheckChanged = false;
         sText = null;
         pTreeNode = tvTmpFolder.SelectedNode;
         if ((e != null) && (e.Node != null))
         {
            pTreeNode = e.Node;
         }
         pTempItem = null;
         if (pTreeNode != null)
         {
            pShellItem = (TShellItem) pTreeNode.Tag;
            if ((pShellItem != null) && (pShellItem.bValid))
            {
               pTempItem = pShellItem.pShellItem;
            }
            if (pTempItem != null)
            {
               bCheckChanged = true;
            }
            else 
            {
               bCheckChanged = false;
            }
         }
      } 
      
      private void tvTmpFolder_MouseDown(object sender, MouseEventArgs e)
      {
         if (e != null)
         {
            m_iMouseX = e.X;
            m_iMouseY = e.Y;
         }
      }
      
      private void tvTmpFolder_MouseUp(object sender, MouseEventArgs e)
      {
         m_iMouseX = 0;
         m_iMouseY = 0;
      }
	  
      private void lvTempDirs_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
      {
         if ((lvTempDirs != null ) && (lvTempDirs.SelectedItems != null) && 
            (lvTempDirs.SelectedItems.Count > 0))
         {
            tbTempDirsRmv.Enabled = true;
         }
         else
         {
            tbTempDirsRmv.Enabled = false;
         }
      }

      private void lvTempDirs_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyValue == 13)
         {
            e.Handled = true;
         }
         else if (e.KeyValue == 27) //escape
         {
            if (btnClose.Enabled)
            {
               btnClose_Click(sender, null);
            }
            e.Handled = true;
         }
         else if (e.KeyValue == 46) //delete
         {
            if (tbTempDirsRmv.Enabled)
            {
               tbTempDirsRmv_Click(sender, null);
            }
            e.Handled = true;
         }
         else if (e.KeyValue == 116) //F5
         {
            if (tbbtnUpdate.Enabled)
            {
               btnUpdate_Click(sender, null);
            }
            e.Handled = true;
         }
      }

      private unsafe void tbTempDirsAdd_Click(object sender, EventArgs e)
      {
         tbTempDirsAdd.Enabled = false;
         if (m_bShowWipeWarningTempDIR)
         {
            m_bShowWipeWarningTempDIR = !APMPCommon.XCommon_MsgBoxDefaultButton2YesNoCancel(m_pLSOwner, null, 
                                                                                           APMPCommon.
                                                                                           XLS_TXT_WIPEWARNING(m_pLSOwner), 
                                                                                           null, 
                                                                                           null, 
                                                                                           null, 
                                                                                           null, 
                                                                                           null, 
                                                                                           null);
         }
         if (!m_bShowWipeWarningTempDIR)
         {
            APMPCommon.CommonGUIProperties_AddFile(m_pGUIProp, lvTempDirs, true, true);
         }
         tbTempDirsAdd.Enabled = true;
      }

      private unsafe void tbTempDirsRmv_Click(object sender, EventArgs e)
      {
         tbTempDirsRmv.Enabled = false;
         APMPCommon.CommonGUIProperties_SetListView(m_pGUIProp, lvTempDirs, null, true, false, true);
         tbTempDirsRmv.Enabled = true;
      }

      private unsafe void tbTempDirsDefault_Click(object sender, EventArgs e)
      {
         APMPCommon.XCommon_SetStandardTempDIRS(m_pLSOwner, true);
         APMPCommon.XCommon_SetStandardTempFoldersFromTheOS(m_pLSOwner);
         btnUpdate_Click(sender, e);
      }

      private void pbProgressBack_Click(object sender, EventArgs e)
      {
         if ((tvFunc != null) && (m_pLastFuncNode != null))
         { 
            tvFunc.SelectedNode = m_pLastFuncNode;
         }
      }

      private void pbProgressBack_MouseHover(Object sender, EventArgs e)
      {
         this.Cursor = Cursors.Hand;
      }
      private void pbProgressBack_MouseLeave(Object sender, System.EventArgs e)
      {
         this.Cursor = Cursors.Default;
      }

      private unsafe void tbFileWipeLevel_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;
         pNode = DoFindNode(tvFunc, tsFiles, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }

      private unsafe void tbDupeFileLevel_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;
         pNode = DoFindNode(tvFunc, tsFiles, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }
      
      private unsafe void tbWipeFreeSpaceLevel_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;
         pNode = DoFindNode(tvFunc, tsWipeDrives, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }

      private unsafe void toolStripWipeDestroyDrivesLevel_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;
         pNode = DoFindNode(tvFunc, tsWipeDrives, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }

      private unsafe void tbTempFilesWipeLevel_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;
         pNode = DoFindNode(tvFunc, tsWipeTemp, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }

      private unsafe void tbTempDirsWipeLevel_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;
         pNode = DoFindNode(tvFunc, tsWipeTemp, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }
	
      private unsafe void tbWipeInternetLevel_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;
         pNode = DoFindNode(tvFunc, tsInternet, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }

      private void lvTempDirs_DoubleClick(object sender, EventArgs e)
      {
         DoOpenFileFromCaption(lvTempDirs);
      }

      private void tbTempDirsCheckAll_Click(object sender, EventArgs e)
      {
         if ((lvTempDirs != null) && (lvTempDirs.Items != null) &&
            (lvTempDirs.Items.Count > 0))
         {
            int iRow = 0;
            while (iRow < lvTempDirs.Items.Count)
            {
               lvTempDirs.Items[iRow].Checked = true;
               iRow++;
            }
         }
      }

      private void tbTempDirsUnCheckAll_Click(object sender, EventArgs e)
      {
         if ((lvTempDirs != null) && (lvTempDirs.Items != null) &&
            (lvTempDirs.Items.Count > 0))
         {
            int iRow = 0;
            while (iRow < lvTempDirs.Items.Count)
            {
               lvTempDirs.Items[iRow].Checked = false;
               iRow++;
            }
         }
      }

      private unsafe void pbComplete_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;

         pNode = DoFindNode(tvFunc, tsComplete, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }

      private void lblMainComplete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbComplete_Click(null, e);
      }

      private void btnPlayComplete_Click(object sender, EventArgs e)
      {
         btnPlayComplete.Enabled = false;
         tbWipeComplete_Click(sender, e);
      }

      private void btnPlayCompleteFast_Click(object sender, EventArgs e)
      {
         btnPlayCompleteFast.Enabled = false;
         tbWipeComplete_Click(sender, e);
      }
      
      private unsafe void pbWipeFiles_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;
         if ((sender != null) && !btnPlayWipeFiles.Enabled)
         {
            tbAddWipeFile_Click(sender, e);
         }
         pNode = DoFindNode(tvFunc, tsWipeFiles, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }
	
      private void lblMainWipeFiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbWipeFiles_Click(null, e);
      }

      private void btnPlayWipeFiles_Click(object sender, EventArgs e)
      {
         btnPlayWipeFiles.Enabled = false;
         btnSubWipeFiles.Enabled = false;
         tbWipeFiles_Click(sender, e);
      }

      private void btnPlayWipeFilesFast_Click(object sender, EventArgs e)
      {
         btnPlayWipeFilesFast.Enabled = false;
         btnSubWipeFilesFast.Enabled = false;
         tbWipeFiles_Click(sender, e);
      }

      private unsafe void pbDupeFiles_Click(object sender, EventArgs e)
      {
         TreeNode pNode = null;
         if ((sender != null) && !btnPlayDupeFiles.Enabled)
         {
            tbAddDupeFile_Click(sender, e);
         }
         pNode = DoFindNode(tvFunc, tsDupeFiles, null);
         if (pNode != null)
         {
            tvFunc.SelectedNode = pNode;
         }
      }

      private void lblMainDupeFiles_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         pbDupeFiles_Click(null, e);
      }

      private void btnPlayDupeFiles_Click(object sender, EventArgs e)
      {
         btnPlayDupeFiles.Enabled = false;
         btnSubDupeFiles.Enabled = false;
         tbDupeFiles_Click(sender, e);
      }

	// GUIDlgSchredder
	}
}
