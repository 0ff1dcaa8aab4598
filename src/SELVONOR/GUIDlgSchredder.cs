/*
 * Runs a Windows Forms dialog in which the user picks files, duplicate files, drives, temporary
 * files and folders, internet tracks and the recycle bin, and then starts wipe or scan jobs
 * through Module1's native calls. The tree view tvFunc drives navigation: each of its nodes
 * carries a TabPage in its Tag, and changing the selection saves the old page's settings to the
 * registry key and reads the new page's settings back. File names are kept in native string lists
 * such as m_pWipeFileList and m_pDupeFileList, and the list views are rebuilt from those lists by
 * DoFillFileList. DoWipeList pumps messages with Application.DoEvents during a job, so the pause
 * and cancel buttons can change the shared flags m_bGlobalAbort and m_bWipeBusy while the job
 * runs. DoStartUp creates the native lists on the first activation, so it has to run before any
 * handler that reads them, and ReleaseResources frees the lists again.
 */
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
      /// <summary>
      /// Gives OnMsgApp the first look at every window message. base.WndProc runs only when
      /// OnMsgApp returns false, so message number 2035 never reaches the default form processing
      /// once OnMsgApp has handled it.
      /// </summary>
      protected override void WndProc(ref Message m)
      {
         //here is my wrapper
         if (!OnMsgApp(m))
         {
            base.WndProc(ref m);                 // run base if not handled
         }
      } // WndProc
     
      /// <summary>
      /// Runs InitializeComponent inside a catch-all. Any exception, including the corrupted-state
      /// ones that the HandleProcessCorruptedStateExceptions attribute lets this catch see, becomes
      /// a false return instead of propagating. The U1 return attribute marshals the bool as one
      /// byte for native callers.
      /// </summary>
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
         // Returns false for a null list, a list without checkboxes or an empty list. Otherwise it
         // returns true as soon as one checked item turns up. lvDestroyDrives_ItemChecked uses it
         // to enable the destroy buttons.
         bool bResult = false;
         if ((pListView != null) && 
            pListView.CheckBoxes && 
            (pListView.Items != null) && 
            (pListView.Items.Count > 0))
         {
             int iRow = 0;
             // The !bResult test ends the loop right after the first checked row. With three rows
             // where only the second is checked, the loop runs twice and stops with iRow at 2.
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

         // m_pDropFileList is set by DoReadTabFromReg while the wipe-files or dupe-files page is
         // shown. With no target list, the dropped names are ignored by setting m_bGlobalAbort,
         // the same flag that running jobs use for cancelling.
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
            // Merges each dropped name into the target list and skips names that List_IsInList
            // already finds there. Dropping a and b onto a list that holds b adds only a.
            while ((iRow < Module1.List_GetCount((TLSList*) pLSDropFiles)))
            {
               if (!Module1.List_IsInList(m_pDropFileList, 
                                         Module1.StringList_GetItem((TLSStringList*) pLSDropFiles, iRow)))
               {
                  Module1.List_Add(m_pDropFileList, 
                                  Module1.StringList_GetItem((TLSStringList*) pLSDropFiles, iRow));
               }
               iRow++;
            } // while

            // If the target is still empty after the merge, the abort flag stays set and the
            // refresh below is skipped.
            if (Module1.List_GetCount((TLSList*) m_pDropFileList) > 0)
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
            // btnUpdate_Click saves and then rereads the selected page, which rebuilds the list
            // view from the native list so that the new names appear.
            btnUpdate_Click(null, null);
         }
         return bResult;
      }

      /// <summary>
      /// Called from DoSaveTabToReg when the overview is left. It hides btnWipe and, for
      /// tsOverview, stops the two timers that DoReadTabOverview starts again on the next read. A
      /// null page returns false and changes nothing.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoSaveTabOverview(TabPage pTabPage)
      {
         bool bResult = true;
         sbyte* pszTemp = (sbyte*) Module1.malloc(4098);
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
            Module1.free(pszTemp);
         }
         pszTemp = null;
         return bResult;
      } // DoSaveTabOverview

      /// <summary>
      /// Called from DoSaveTabToReg for tsTempDirs. It passes the checked state of each row of
      /// lvTempDirs to CommonGUIProperties_SetListView: the fifth argument is true for checked rows
      /// and false for unchecked rows.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoSaveTabWipeTemp(TabPage pTabPage)
      {
         int iRow;
         bool bResult = true;
         sbyte* pszTemp = (sbyte*) Module1.malloc(4098);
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
               // BeginUpdate and EndUpdate hold back redrawing until every row has been handed
               // over.
               lvTempDirs.BeginUpdate();
               for (iRow = 0; iRow < lvTempDirs.Items.Count; iRow++)
               {
                  if (lvTempDirs.Items[iRow].Checked)
                  {
                     Module1.CommonGUIProperties_SetListView(m_pGUIProp, lvTempDirs, 
                                                                lvTempDirs.Items[iRow], false, true,
                                                                false);
                  }
                  else
                  {
                     Module1.CommonGUIProperties_SetListView(m_pGUIProp, lvTempDirs, 
                                                                lvTempDirs.Items[iRow], false, 
                                                                false, false);
                  }
               } // for
               lvTempDirs.EndUpdate();
            }
         }
         if (pszTemp != null)
         {
            Module1.free(pszTemp);
         }
         pszTemp = null;
         return bResult;
      } // DoSaveTabWipeTemp

      /// <summary>
      /// Called by DoSaveTabToReg after the FreeBAT entries are written. For a non-null page it
      /// only hides btnWipe. A null page returns false.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoSaveTabFreeBAT(TabPage pTabPage)
      {
         bool bResult = true;
         sbyte* pszTemp = (sbyte*) Module1.malloc(4098);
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
            Module1.free(pszTemp);
         }
         pszTemp = null;
         return bResult;
      }

      /// <summary>
      /// Returns the first non-null entry of SelectedItems. It returns null when the list view is
      /// null, has no items or has nothing selected. DoOpenFile and DoOpenFileFromCaption use it to
      /// find the row to open.
      /// </summary>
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
      
      /// <summary>
      /// Returns the item at Index from a native list, or null when the list is null or Index is at
      /// or past the count. With three items and Index 3, the result is null.
      /// </summary>
      protected unsafe PAPMWipeItem* GetWipeItem(TLSList* pList, int Index)
      {
         PAPMWipeItem* result;
         if (pList == null)
         {
            result = null;
            return result;
         }
         if (Index >= Module1.List_GetCount(pList))
         {
            result = null;
            return result;
         }
         result = 
            (PAPMWipeItem*) Module1.List_GetItem(pList, (uint) Index);
         return result;
      }

      /// <summary>
      /// Sets *pbExist to false before the search, so a caller that passes a flag reads false when
      /// no node matches. Every call in this class passes null. A null tree or a null page returns
      /// null without searching.
      /// </summary>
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

      /// <summary>
      /// Searches depth first and compares the node's Tag with the page by reference. A node is
      /// tested before its children, so searching for tsFiles stops at the tsFiles node and never
      /// visits tsWipeFiles below it. The Tag is cast to TabPage, which holds for nodes made by
      /// DoAddFuncNode.
      /// </summary>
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
               // The first match found in any child subtree ends the whole search. Later siblings
               // are not visited.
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

      /// <summary>
      /// Walks the root nodes in order and starts SetFindRecursive on each one. It does no null
      /// check on treeView itself, because DoFindNode has already checked it.
      /// </summary>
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
	

      /// <summary>
      /// Hands the program name returned by XLS_PROGRAM_NAME to XCommon_SetTitle.
      /// </summary>
      private unsafe void btnAbout_Click(object sender, EventArgs e)
      {
         Module1.XCommon_SetTitle(m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false), 
                                     false);
      }

      /// <summary>
      /// Sets the update flag that matches the current drop target, then saves and reads back the
      /// page of the selected node. The save has to come first: reading first would overwrite any
      /// control values not yet written with the older registry values.
      /// </summary>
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
         Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
      }

      private unsafe void btnTwitter_Click(object sender, EventArgs e)
      {
         Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
      }

      /// <summary>
      /// The help button stays disabled for the length of the XCommon_CallHelp call.
      /// </summary>
      private unsafe void btnHelp_Click(object sender, EventArgs e)
      {
         tbbtnHelp.Enabled =false;
         Module1.XCommon_CallHelp(m_pLSOwner, null, 51, false);
         tbbtnHelp.Enabled =true;
      }

      private unsafe void btnSupport_Click(object sender, EventArgs e)
      {
         Module1.XLS_Open(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner, null), false);
      }

      private unsafe void btnShop_Click(object sender, EventArgs e)
      {
         // XLS_TXT_REGISTRATIONSPAGE
         Module1.XLS_Open(m_pLSOwner, 
                                           Module1.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, null), false);
      }

      /// <summary>
      /// btnClose is disabled while Close runs. If FormClosing cancels because a job is busy, the
      /// button is enabled again and the form stays open.
      /// </summary>
      private void btnClose_Click(object sender, EventArgs e)
      {
         btnClose.Enabled = false;
         this.Close();
         btnClose.Enabled = true;
      }

      /// <summary>
      /// Keeps exactly one page in tabWipe, the one tagged on the newly selected node, and loads
      /// its settings. tvFunc_BeforeSelect has already saved the page that is being left.
      /// </summary>
      private void tvFunc_AfterSelect(object sender, TreeViewEventArgs e)
      {
         tvFunc.Focus();
         tabWipe.TabPages.Clear();
         if ((e != null) && (e.Node != null) && (e.Node.Tag != null))
         {
            tabWipe.TabPages.Add((TabPage) e.Node.Tag);        
            DoReadTabFromReg((TabPage) e.Node.Tag, false);
         }
      }

      /// <summary>
      /// The save happens here, before the selection changes, because SelectedNode still points to
      /// the page being left at this point.
      /// </summary>
      private void tvFunc_BeforeSelect(object sender, TreeViewCancelEventArgs e)
      {
         if ((tvFunc != null) && (tvFunc.SelectedNode != null) && (tvFunc.SelectedNode.Tag != null))
         {
            DoSaveTabToReg((TabPage) tvFunc.SelectedNode.Tag);
         }
      }

      /// <summary>
      /// The button stays disabled after the install call. tmrInsertUSB_Tick sets it again from
      /// m_bUSBVersion. A successful install refreshes the overview buttons.
      /// </summary>
      private unsafe void tbUSBInstall_Click(object sender, EventArgs e)
      {
         tbUSBInstall.Enabled = false;
         if (Module1.XInstallation_Install(m_pGUIProp, true))
         {
            DoReadTabOverview(tsOverview, false);
         }
      }
      
      /// <summary>
      /// Shows the extended settings dialog modally with the button disabled. A true result
      /// refreshes the overview.
      /// </summary>
      private unsafe void tbExtendedSettings_Click(object sender, EventArgs e)
      {
         tbExtendedSettings.Enabled = false;
         // call extended settings
         if (Module1.GUIDlgInstallationInfo_ShowModal(m_pLSOwner, null, 4481, 4096, 0, false, true))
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
         // Disables the whole window except pause and cancel while the recycle bin is wiped, waits
         // 250 ms and restores the controls afterwards.
         tbWindowsTrash.Enabled = false;
         DoSetEnable(false, true);
         Module1.XLS_Sleep(250);
         DoClearRecycle(lvWipeFiles, m_pWipeFileList, m_pWorkFileList, 
                        m_pRemoveFileList);
         DoSetEnable(true, true);
         tbWindowsTrash.Enabled = true;
      }

      /// <summary>
      /// This handler and the hover and leave handlers below show a hand cursor over the progress
      /// buttons and the default cursor again when the mouse leaves.
      /// </summary>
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

      /// <summary>
      /// Opening needs exactly one selected file, while removing works on one or more. With two
      /// rows selected, open is disabled and remove is enabled.
      /// </summary>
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

      /// <summary>
      /// KeyValue 13 opens the selected file through the double-click handler. Escape, Delete and
      /// F5 call their buttons only while those buttons are enabled. Setting e.Handled keeps the
      /// ListView from handling the same key itself.
      /// </summary>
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

      /// <summary>
      /// Works like lvWipeFiles_KeyDown, except that Delete is swallowed, so the duplicate list
      /// loses no entries from the keyboard.
      /// </summary>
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

      /// <summary>
      /// The open button needs exactly one selected duplicate row.
      /// </summary>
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

      /// <summary>
      /// Every check change makes XDupeFiles_FillListView refill the list view and write its
      /// message into m_psbInfoWipeFile. That 4098-byte buffer, allocated in DoStartUp, is then
      /// shown in the status bar.
      /// </summary>
      private unsafe void lvDupeFiles_ItemChecked(object sender, ItemCheckedEventArgs e)
      {
         string sTemp = null;;
         Module1.XDupeFiles_FillListView(m_pGUIProp, lvDupeFiles, true, m_FIDDupeList, 
                                            m_psbInfoWipeFile, m_bReadOnlyDupeList);
         sTemp = new string(m_psbInfoWipeFile);
         lblStatusInfo.Text = sTemp;
         sTemp = null;
      }

      /// <summary>
      /// Shared by the double-click and both scan buttons. The sender tbScanSaveFile selects save
      /// mode, and any other sender opens. Both buttons are disabled during the call and enabled
      /// again only if rows are still selected afterwards.
      /// </summary>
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
         Module1.GUIScanResult_ResultDoubleClick(m_pGUIProp, lvScanDriveResult, bOpen);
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

      /// <summary>
      /// Enables open and save on the scan results while at least one row is selected.
      /// </summary>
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

      /// <summary>
      /// In the extension box, KeyValue 13 adds the typed extension while the add button is
      /// enabled.
      /// </summary>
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

      /// <summary>
      /// Copies the first selected extension into the edit box, or empties the box when nothing is
      /// selected. The add button is disabled afterwards; editing the text enables it again through
      /// edtTempFilesExtension_TextChanged. The handler ignores e, so callers can pass null.
      /// </summary>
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
	
      /// <summary>
      /// The default button is enabled only when the list has rows. The call with null arguments
      /// brings the remove button and the edit box in line with the current selection.
      /// </summary>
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

      /// <summary>
      /// Delete removes the selected extensions while tbTempFilesDefaultExtension is enabled, which
      /// lvTempExtensions_Enter sets whenever the list has rows.
      /// </summary>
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

      /// <summary>
      /// A successful add saves and rereads the selected page through btnUpdate_Click, which
      /// rebuilds the extension list when that page is shown. The remove and default handlers below
      /// refresh the same way.
      /// </summary>
      private unsafe void tbTempFilesAddExtension_Click(object sender, EventArgs e)
      {
         if (Module1.GUIDlgProps_AddExtension(m_pGUIProp, lvTempExtensions, edtTempFilesExtension))
         {
            btnUpdate_Click(sender, e);
         }
      }

      private unsafe void tbTempFilesRmvExtension_Click(object sender, EventArgs e)
      {
         if (Module1.GUIDlgProps_RemoveExtension(m_pGUIProp, lvTempExtensions))
         {
            btnUpdate_Click(sender, e);
         }
      }
      
      private unsafe void tbTempFilesDefaultExtension_Click(object sender, EventArgs e)
      {
         if (Module1.XCommon_SetStandardExtensions(m_pLSOwner, true))
         {
            btnUpdate_Click(sender, e);
         }
      }

      /// <summary>
      /// Takes e.Node when it is given and falls back to the selected node. The TShellItem in the
      /// Tag is null for the empty placeholder child that DoAddFolderNode adds.
      /// </summary>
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
      
      /// <summary>
      /// Stores the point where a mouse button went down in the folder tree. tvTmpFolder_MouseUp
      /// sets it back to 0,0.
      /// </summary>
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
	  
      /// <summary>
      /// Enables removing temporary folders while a row is selected.
      /// </summary>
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

      /// <summary>
      /// Same keys as the other lists: Delete calls the remove button when it is enabled, and
      /// KeyValue 13 is swallowed.
      /// </summary>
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

      /// <summary>
      /// While m_bShowWipeWarningTempDIR is set, a warning box is shown and its negated result is
      /// stored in the flag. A true answer clears the flag and adds the folder, and no further
      /// warning appears. A false answer leaves the flag set, adds nothing, and shows the warning
      /// again on the next click.
      /// </summary>
      private unsafe void tbTempDirsAdd_Click(object sender, EventArgs e)
      {
         tbTempDirsAdd.Enabled = false;
         if (m_bShowWipeWarningTempDIR)
         {
            m_bShowWipeWarningTempDIR = !Module1.XCommon_MsgBoxDefaultButton2YesNoCancel(m_pLSOwner, null, 
                                                                                           Module1.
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
            Module1.CommonGUIProperties_AddFile(m_pGUIProp, lvTempDirs, true, true);
         }
         tbTempDirsAdd.Enabled = true;
      }

      /// <summary>
      /// Passing a null item with the fourth argument true makes CommonGUIProperties_SetListView
      /// act on the list's selection for removal.
      /// </summary>
      private unsafe void tbTempDirsRmv_Click(object sender, EventArgs e)
      {
         tbTempDirsRmv.Enabled = false;
         Module1.CommonGUIProperties_SetListView(m_pGUIProp, lvTempDirs, null, true, false, true);
         tbTempDirsRmv.Enabled = true;
      }

      /// <summary>
      /// Resets the stored folders through both XCommon calls and clears the list view. If
      /// tsTempDirs is the selected page, btnUpdate_Click then refills it from the registry.
      /// </summary>
      private unsafe void tbTempDirsDefault_Click(object sender, EventArgs e)
      {
         Module1.XCommon_SetStandardTempDIRS(m_pLSOwner, true);
         Module1.XCommon_SetStandardTempFoldersFromTheOS(m_pLSOwner);
         lvTempDirs.Items.Clear();
         btnUpdate_Click(sender, e);
      }

      /// <summary>
      /// Goes back to m_pLastFuncNode. Setting SelectedNode raises BeforeSelect and AfterSelect, so
      /// the current page is saved and the old one is loaded.
      /// </summary>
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

      /// <summary>
      /// The level buttons of the wipe-files and dupe-files pages both lead to tsFiles, their
      /// parent node, where tbWipeFilesRmvLevel sets the files' wipe level.
      /// </summary>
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
      
      /// <summary>
      /// Both drive level buttons lead to tsWipeDrives, whose track bar sets the level that
      /// DoDriveJob passes for free-space and destroy jobs.
      /// </summary>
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

      /// <summary>
      /// Both temporary level buttons lead to tsWipeTemp, whose track bar sets the level of
      /// temp-file, temp-folder and FreeBAT wipes.
      /// </summary>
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

      /// <summary>
      /// Opens the selected row only when its text names an existing folder.
      /// </summary>
      private void lvTempDirs_DoubleClick(object sender, EventArgs e)
      {
         DoOpenFileFromCaption(lvTempDirs);
      }

      /// <summary>
      /// Sets every row of lvTempDirs to checked. tbTempDirsUnCheckAll_Click below clears them all
      /// the same way.
      /// </summary>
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

      /// <summary>
      /// Jumps to the complete-wipe page. lblMainComplete_LinkClicked below reuses this handler.
      /// </summary>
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

      /// <summary>
      /// The button is disabled before the run, and tbWipeComplete_Click enables both complete
      /// buttons again when it ends.
      /// </summary>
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
      
      /// <summary>
      /// With a real sender and btnPlayWipeFiles disabled, which DoReadTabOverview does when the
      /// wipe list is empty, the add-files dialog opens first. The link label passes a null sender,
      /// so it only navigates.
      /// </summary>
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

      /// <summary>
      /// Disables the play and sub buttons of the normal or fast variant before starting, and
      /// DoReadTabOverview enables them again later from the list counts.
      /// </summary>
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

      /// <summary>
      /// Works like pbWipeFiles_Click for the duplicate list: a real sender with btnPlayDupeFiles
      /// disabled opens the add dialog before the jump.
      /// </summary>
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


      // Registry key of the shredder's settings
      private const string sRegKeySchredder = "Software\\Security\\Schredder";

      // Message filter that hands files dropped from the shell to OnDropFiles
      private LSMessageWipeFilter m_LSMessageWipeFilter;

      // Background wiping is on
      private bool m_bWipeBackground;

      /// <summary>
      /// Removes the message filter from the application before disposing it, then releases each
      /// native list, buffer and object. Each field is set to null after release. m_pDropFileList
      /// is only nulled, because in this class it is only ever set to point at m_pWipeFileList or
      /// m_pDupeFileList, which are freed below.
      /// </summary>
      private unsafe void ReleaseResources()
      {
         if (m_LSMessageWipeFilter != null)
         {
            Application.RemoveMessageFilter(m_LSMessageWipeFilter);
            m_LSMessageWipeFilter.Dispose();
         }
         m_LSMessageWipeFilter = null;
         m_pDropFileList = null;
         Module1.FreeStringList(m_pWorkFileList);
         m_pWorkFileList = null;
         Module1.FreeStringList(m_pWorkDupeList);
         m_pWorkDupeList = null;
         Module1.FreeStringList(m_pWipeFileList);
         m_pWipeFileList = null;
         Module1.FreeStringList(m_pDupeFileList);
         m_pDupeFileList = null;
         Module1.FreeStringList(m_pExtensionList);
         m_pExtensionList = null;
         Module1.FreeStringList(m_pRemoveFileList);
         m_pRemoveFileList = null;
         Module1.FreeStringList(m_pProgressList);
         m_pProgressList = null;
         if (m_psbInfoWipeFile != null)
         {
            Module1.free(m_psbInfoWipeFile);
         }
         m_psbInfoWipeFile = null;
         if (m_pSelFiles != null)
         {
            Module1.free(m_pSelFiles);
         }
         m_pSelFiles = null;
         if (m_pDrives != null)
         {
            Module1.FreeString(m_pDrives);
         }
         m_pDrives = null;
         if (m_pProductID != null)
         {
            Module1.FreeString(m_pProductID);
         }
         m_pProductID = null;
         if (m_pUsrNam != null)
         {
            Module1.FreeString(m_pUsrNam);
         }
         m_pUsrNam = null;
         if (m_pGUIProp != null)
         {
            Module1.delete(m_pGUIProp, 6616uL);
         }
         m_pGUIProp = null;
         if (m_pLSOwner != null)
         {
            Module1.ReleaseOwner(m_pLSOwner);
         }
         m_pLSOwner = null;
         if (m_pLSFile != null)
         {
            Module1.FreeFile(m_pLSFile);
         }
         m_pLSFile = null;
         if (m_pLSUserConfig != null)
         {
            Module1.delete(m_pLSUserConfig, 732uL);
         }
         m_pLSUserConfig = null;
         if (m_pLSSkin != null)
         {
            Module1.delete(m_pLSSkin, 200uL);
         }
         m_pLSSkin = null;
         if (components != null)
         {
            components.Dispose();
         }
      }

      // OnMsgApp: the owner's message to show the shredder
      [return: MarshalAs(UnmanagedType.U1)]
      public bool OnMsgApp(Message m)
      {
         // Message number 2035 restores a minimized window and brings the form to the front.
         // Returning true makes WndProc skip the base handler. Every other message returns false.
         bool bResult = false;
         if (m.Msg == 2035)
         {
            if (this.WindowState == FormWindowState.Minimized)
            {
               this.WindowState = FormWindowState.Normal;
            }
            this.Activate();
            bResult = true;
         }
         return bResult;
      }

      /// <summary>
      /// The node's key is the page Name, its text is the page Text, and the same image index is
      /// used for the selected state. The page is stored in Tag, where DoFindNode and
      /// tvFunc_AfterSelect read it.
      /// </summary>
      private TreeNode DoAddFuncNode(TreeNodeCollection pNodes, TabPage pTabPage, int iImage)
      {
         TreeNode pNode = pNodes.Add(pTabPage.Name, pTabPage.Text, iImage, iImage);
         pNode.Tag = pTabPage;
         return pNode;
      }

      /// <summary>
      /// Adds columns only to a list view that has none, so a second call changes nothing. A single
      /// column gets width 400 and each of several gets 200: "File","Size" gives two 200-wide
      /// columns, and "Folder" gives one 400 wide.
      /// </summary>
      private void DoAddColumns(ListView pLV, params string[] sColumns)
      {
         if (pLV.Columns.Count == 0)
         {
            foreach (string sColumn in sColumns)
            {
               pLV.Columns.Add(sColumn, sColumns.Length == 1 ? 400 : 200);
            }
         }
      }

      private unsafe void DoStartUp()
      {
         TreeNode pNode = null;
         // Clearing m_bFirstInit first keeps GUIDlgSchredder_Activated from running the startup
         // again on later activations.
         m_bFirstInit = false;
         // The native lists and the message buffer have to exist before the reads and handlers
         // below use them.
         m_pWorkFileList = Module1.StringList_Create();
         m_pWorkDupeList = Module1.StringList_Create();
         m_pWipeFileList = Module1.StringList_Create();
         m_pDupeFileList = Module1.StringList_Create();
         m_pExtensionList = Module1.StringList_Create();
         m_pRemoveFileList = Module1.StringList_Create();
         m_pProgressList = Module1.StringList_Create();
         m_psbInfoWipeFile = (sbyte*) Module1.malloc(4098);
         m_lblTitle = this.Text;
         lblTitle.Text = m_lblTitle;
         m_tvProgress = tvProgress1;
         m_lvProgress = lvCompleteOption;
         // Copies the m_dwSelFiles entries of m_pSelFiles into the wipe list, skipping repeated
         // names. Three entries with two equal names give two list entries.
         for (uint iRow = 0; (m_pSelFiles != null) && (iRow < m_dwSelFiles); iRow++)
         {
            if (!Module1.List_IsInList(m_pWipeFileList, m_pSelFiles[iRow].szFileName))
            {
               Module1.List_Add(m_pWipeFileList, m_pSelFiles[iRow].szFileName);
            }
         }
         DoAddColumns(lvWipeFiles, "File", "Size");
         DoAddColumns(lvDupeFiles, "File", "Size");
         DoAddColumns(lvFreeBAT, "File or folder");
         DoAddColumns(lvTempExtensions, "Extension");
         DoAddColumns(lvTempDirs, "Folder");
         DoAddColumns(lvCompleteOption, "Wipe");
         DoAddColumns(lvWipeDrives, "Drive", "Free space");
         DoAddColumns(lvDestroyDrives, "Drive", "Size");
         DoAddColumns(lvScanDrives, "Drive", "Size");
         DoAddColumns(lvScanDriveResult, "File", "Size");
         lvWipeDrives.CheckBoxes = true;
         lvDestroyDrives.CheckBoxes = true;
         lvScanDrives.CheckBoxes = true;
         lvTempDirs.CheckBoxes = true;
         lvCompleteOption.CheckBoxes = true;
         // A preset level from 0 to 5 is written to the registry before tsFiles is read, so the
         // track bar shows it. With m_iWipeLevel 3, the value 3 is stored and
         // DoReadTabFromReg(tsFiles) sets the track bar and m_iWipeLevel to 3.
         if ((m_iWipeLevel >= 0) && (m_iWipeLevel <= 5))
         {
            using (RegistryKey pKey = Registry.CurrentUser.CreateSubKey(sRegKeySchredder))
            {
               pKey.SetValue("WipeFilesLevel", m_iWipeLevel, RegistryValueKind.DWord);
            }
         }
         // Reads each settings page with bForce true before the tree is built. Each read also sets
         // btnWipe.Tag and Visible, and the page selected at the end sets them again.
         DoReadTabFromReg(tsFiles, true);
         DoReadTabFromReg(tsWipeDrives, true);
         DoReadTabFromReg(tsWipeTemp, true);
         DoReadTabFromReg(tsTempFiles, true);
         DoReadTabFromReg(tsTempDirs, true);
         DoReadTabFromReg(tsFreeBAT, true);
         DoReadTabFromReg(tsInternet, true);
         DoReadTabFromReg(tsComplete, true);
         // Builds the navigation tree: roots for overview, complete, files, drives, temporary
         // data, internet, background and progress. Files holds wipe and dupe, drives holds free
         // space, destroy and scan, temporary data holds temp files, temp folders and FreeBAT, and
         // internet holds its wipe page.
         tvFunc.BeginUpdate();
         tvFunc.Nodes.Clear();
         DoAddFuncNode(tvFunc.Nodes, tsOverview, 0);
         DoAddFuncNode(tvFunc.Nodes, tsComplete, 2);
         pNode = DoAddFuncNode(tvFunc.Nodes, tsFiles, 3);
         DoAddFuncNode(pNode.Nodes, tsWipeFiles, 4);
         DoAddFuncNode(pNode.Nodes, tsDupeFiles, 5);
         pNode = DoAddFuncNode(tvFunc.Nodes, tsWipeDrives, 6);
         DoAddFuncNode(pNode.Nodes, tsWipeFreeSpace, 7);
         DoAddFuncNode(pNode.Nodes, tsDestroyDrive, 8);
         DoAddFuncNode(pNode.Nodes, tsScanDrive, 9);
         pNode = DoAddFuncNode(tvFunc.Nodes, tsWipeTemp, 10);
         DoAddFuncNode(pNode.Nodes, tsTempFiles, 11);
         DoAddFuncNode(pNode.Nodes, tsTempDirs, 12);
         DoAddFuncNode(pNode.Nodes, tsFreeBAT, 15);
         pNode = DoAddFuncNode(tvFunc.Nodes, tsInternet, 13);
         DoAddFuncNode(pNode.Nodes, tsWipeInternet, 13);
         DoAddFuncNode(tvFunc.Nodes, tsWipeBackground, 14);
         DoAddFuncNode(tvFunc.Nodes, tsProgress, 16);
         tvFunc.ExpandAll();
         tvFunc.EndUpdate();
         // Empties tabWipe so that the page added by the next AfterSelect is the only one shown.
         tabWipe.TabPages.Clear();
         m_LSMessageWipeFilter = new LSMessageWipeFilter(m_pLSOwner, this);
         Application.AddMessageFilter(m_LSMessageWipeFilter);
         // DragAcceptFiles registers the form's window handle for shell file drops, next to the
         // message filter added above.
         Module1.DragAcceptFiles((HWND__*) this.Handle.ToPointer(), true);
         // Starts on the wipe-files page when files were passed in, and on the overview otherwise.
         // Setting SelectedNode raises the select events that load the page.
         if (m_dwSelFiles > 0)
         {
            tvFunc.SelectedNode = DoFindNode(tvFunc, tsWipeFiles, null);
         }
         else
         {
            tvFunc.SelectedNode = DoFindNode(tvFunc, tsOverview, null);
         }
      }

      /// <summary>
      /// Activated is raised on each activation, and m_bFirstInit limits DoStartUp to the first
      /// one.
      /// </summary>
      private unsafe void GUIDlgSchredder_Activated(object sender, EventArgs e)
      {
         if (m_bFirstInit)
         {
            DoStartUp();
         }
      }

      /// <summary>
      /// Setting TopMost for 50 ms and clearing it again brings the newly shown window in front of
      /// other windows without keeping it on top.
      /// </summary>
      private void GUIDlgSchredder_Shown(object sender, EventArgs e)
      {
         if (this.Visible)
         {
            this.TopMost = true;
            Module1.XLS_Sleep(50u);
            this.TopMost = false;
         }
      }

      /// <summary>
      /// While a wipe is busy, closing is cancelled and the abort flag is set, so the running loop
      /// stops and the user has to close again. Otherwise the current page is saved and the abort
      /// state is copied to *m_pbGlobalAbort when that pointer is set.
      /// </summary>
      private unsafe void GUIDlgSchredder_FormClosing(object sender, FormClosingEventArgs e)
      {
         if (m_bWipeBusy)
         {
            m_bGlobalAbort = true;
            e.Cancel = true;
            return;
         }
         if ((tvFunc != null) && (tvFunc.SelectedNode != null) && (tvFunc.SelectedNode.Tag != null))
         {
            DoSaveTabToReg((TabPage) tvFunc.SelectedNode.Tag);
         }
         if (m_pbGlobalAbort != null)
         {
            *m_pbGlobalAbort = m_bGlobalAbort;
         }
      }

      /// <summary>
      /// Switches between maximized and normal. A minimized window becomes maximized.
      /// </summary>
      private void btnMaximize_Click(object sender, EventArgs e)
      {
         if (this.WindowState == FormWindowState.Maximized)
         {
            this.WindowState = FormWindowState.Normal;
         }
         else
         {
            this.WindowState = FormWindowState.Maximized;
         }
      }

      /// <summary>
      /// Opens the registration page only when XLS_IsRegOK returns false for m_pProductID. The
      /// button is disabled during the check.
      /// </summary>
      private unsafe void btnReg_Click(object sender, EventArgs e)
      {
         btnReg.Enabled = false;
         if (!Module1.XLS_IsRegOK(m_pLSOwner, m_pProductID, false))
         {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, m_pProductID), false);
         }
         btnReg.Enabled = true;
      }

      private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e)
      {
         Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(m_pLSOwner), false);
      }

      /// <summary>
      /// Shows tsExecuteAsAdmin directly, without selecting a tree node, so no BeforeSelect save
      /// runs for it.
      /// </summary>
      private void btnAdminCall_Click(object sender, EventArgs e)
      {
         tvFunc.Focus();
         tabWipe.TabPages.Clear();
         tabWipe.TabPages.Add(tsExecuteAsAdmin);
      }

      /// <summary>
      /// One handler serves both buttons: the inactive button sends false, any other sender sends
      /// true. The buttons swap their enabled state only on success, and the engine's message is
      /// shown in either case.
      /// </summary>
      private unsafe void tbExplorerPlugInActive_Click(object sender, EventArgs e)
      {
         bool bActive = (sender != tbExplorerPlugInInactive);
         if (Module1.XCommon_SetExplorerPlugIn(m_pLSOwner, bActive, m_psbInfoWipeFile))
         {
            tbExplorerPlugInActive.Enabled = !bActive;
            tbExplorerPlugInInactive.Enabled = bActive;
         }
         lblStatusInfo.Text = new string(m_psbInfoWipeFile);
      }

      // DoSetEnable: while a job runs only its pause and cancel buttons work
      public void DoSetEnable(bool bEnable, bool bAll)
      {
         // Disabling reaches the tree, the overview panel and each ToolStrip placed directly on
         // the pages now in tabWipe. While disabled, pause and cancel are shown, and the start
         // button is hidden in both states. bAll also covers the close and wipe buttons.
         tvFunc.Enabled = bEnable;
         pnlOverview.Enabled = bEnable;
         foreach (TabPage pTabPage in tabWipe.TabPages)
         {
            foreach (Control pControl in pTabPage.Controls)
            {
               if (pControl is ToolStrip)
               {
                  pControl.Enabled = bEnable;
               }
            }
         }
         btnPauseProgress.Visible = !bEnable;
         btnCancelProgress.Visible = !bEnable;
         btnStartProgress.Visible = false;
         if (bAll)
         {
            btnClose.Enabled = bEnable;
            btnWipe.Enabled = bEnable;
         }
      }

      /// <summary>
      /// Whether btnStartProgress is visible is the pause state: DoWipeList waits while it is
      /// shown. Pressing pause shows it, and pressing it (the sender is btnStartProgress) hides it
      /// again and resumes.
      /// </summary>
      private void btnPauseProgress_Click(object sender, EventArgs e)
      {
         bool bPause = (sender != btnStartProgress);
         btnStartProgress.Visible = bPause;
         btnPauseProgress.Visible = !bPause;
      }

      /// <summary>
      /// Sets the abort flag and hides the start button, so a paused DoWipeList also leaves its
      /// wait loop and stops.
      /// </summary>
      private void btnCancelProgress_Click(object sender, EventArgs e)
      {
         m_bGlobalAbort = true;
         btnStartProgress.Visible = false;
      }

      // Shows the text of the wipe level chosen on the track bar
      private unsafe void DoShowWipeLevel(TrackBar pTrackBar, Label pLabel)
      {
         // Values 1 to 5 each get their own level text. Any other value, including 0, gets the
         // text of level 0.
         sbyte* pszLevel = null;
         switch (pTrackBar.Value)
         {
            case 1: pszLevel = Module1.XLS_TXT_SCHREDDERLEVEL1(m_pLSOwner); break;
            case 2: pszLevel = Module1.XLS_TXT_SCHREDDERLEVEL2(m_pLSOwner); break;
            case 3: pszLevel = Module1.XLS_TXT_SCHREDDERLEVEL3(m_pLSOwner); break;
            case 4: pszLevel = Module1.XLS_TXT_SCHREDDERLEVEL4(m_pLSOwner); break;
            case 5: pszLevel = Module1.XLS_TXT_SCHREDDERLEVEL5(m_pLSOwner); break;
            default: pszLevel = Module1.XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner); break;
         }
         pLabel.Text = new string(pszLevel);
      }

      /// <summary>
      /// Only the files track bar feeds m_iWipeLevel, which file, duplicate and recycle-bin wipes
      /// use. The other track bars below only update their labels.
      /// </summary>
      private void tbRmvLevel_ValueChanged(object sender, EventArgs e)
      {
         m_iWipeLevel = tbWipeFilesRmvLevel.Value;
         DoShowWipeLevel(tbWipeFilesRmvLevel, lblWipeFilesLevelInfo);
      }

      private void tbWipeDrivesRmvLevel_ValueChanged(object sender, EventArgs e)
      {
         DoShowWipeLevel(tbWipeDrivesRmvLevel, lblWipeDrivesLevelInfo);
      }

      private void tbWipeTempRmvLevel_ValueChanged(object sender, EventArgs e)
      {
         DoShowWipeLevel(tbWipeTempRmvLevel, lblWipeTempLevelInfo);
      }

      private void tbInternetRmvLevel_ValueChanged(object sender, EventArgs e)
      {
         DoShowWipeLevel(tbInternetRmvLevel, lblInternetLevelInfo);
      }

      // Fills a list view of files from its string list, keeping what was checked
      private unsafe void DoFillFileList(ListView pLV, TLSStringList* pList)
      {
         // Remembers which texts were checked, rebuilds the rows from the native list and checks
         // rows whose text was checked before. The second column holds the byte length of existing
         // files and is empty for folders and missing paths: a 1200-byte file shows "1200". Name
         // is set to the path so that Items.ContainsKey finds the row.
         List<string> sChecked = new List<string>();
         foreach (ListViewItem pItem in pLV.Items)
         {
            if (pItem.Checked)
            {
               sChecked.Add(pItem.Text);
            }
         }
         pLV.BeginUpdate();
         pLV.Items.Clear();
         for (uint iRow = 0; iRow < Module1.List_GetCount((TLSList*) pList); iRow++)
         {
            string sFile = new string(Module1.StringList_GetItem(pList, iRow));
            ListViewItem pItem = pLV.Items.Add(sFile);
            pItem.Name = sFile;
            pItem.SubItems.Add(System.IO.File.Exists(sFile) ? new System.IO.FileInfo(sFile).Length.ToString() : "");
            pItem.Checked = sChecked.Contains(sFile);
         }
         pLV.EndUpdate();
      }

      /// <summary>
      /// Lists ready drives only. The second column shows free space for lvWipeDrives and total
      /// size for the other lists. A drive is checked when its name without the trailing backslash
      /// occurs anywhere in the m_pDrives text: "C:\" becomes "C:" and is checked when that text
      /// contains "C:".
      /// </summary>
      private void DoFillDrives(ListView pLV)
      {
         string sDrives = "";
         unsafe
         {
            if (m_pDrives != null)
            {
               sDrives = new string(m_pDrives);
            }
         }
         pLV.BeginUpdate();
         pLV.Items.Clear();
         foreach (System.IO.DriveInfo pDrive in System.IO.DriveInfo.GetDrives())
         {
            if (pDrive.IsReady)
            {
               ListViewItem pItem = pLV.Items.Add(pDrive.Name);
               pItem.SubItems.Add((pLV == lvWipeDrives ? pDrive.AvailableFreeSpace : pDrive.TotalSize).ToString());
               pItem.Checked = (sDrives.Length > 0) && sDrives.Contains(pDrive.Name.TrimEnd('\\'));
            }
         }
         pLV.EndUpdate();
      }

      /// <summary>
      /// Reads a multi-string value, and a missing value gives an empty list. With bChecks, the
      /// first character is the check flag and the rest is the text: "1C:\Temp" gives a checked row
      /// "C:\Temp" and "0X" an unchecked "X". Values of one character or less are skipped.
      /// </summary>
      private void DoFillListFromReg(ListView pLV, RegistryKey pKey, string sName, bool bChecks)
      {
         pLV.BeginUpdate();
         pLV.Items.Clear();
         foreach (string sValue in (pKey.GetValue(sName) as string[]) ?? new string[0])
         {
            if (bChecks && (sValue.Length > 1))
            {
               pLV.Items.Add(sValue.Substring(1), sValue.Substring(1), 0).Checked = (sValue[0] == '1');
            }
            else if (!bChecks)
            {
               pLV.Items.Add(sValue);
            }
         }
         pLV.EndUpdate();
      }

      /// <summary>
      /// Fills the items only once, then selects the stored index clamped to the last item. A
      /// stored 7 with four items selects index 3, and a missing value selects 0.
      /// </summary>
      private void DoFillCombo(ComboBox pCombo, RegistryKey pKey, string sName, params string[] sItems)
      {
         if (pCombo.Items.Count == 0)
         {
            pCombo.Items.AddRange(sItems);
         }
         pCombo.SelectedIndex = Math.Min((int) pKey.GetValue(sName, 0), pCombo.Items.Count - 1);
      }

      // DoReadTabOverview: the overview's buttons as the lists and states are
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoReadTabOverview(TabPage pTabPage, bool bForce)
      {
         // The play and sub buttons of the wipe and dupe jobs need a non-empty native list, and
         // all the other overview buttons are enabled. The timer tick sets the background buttons,
         // and both timers run only while the overview is the page passed in; the USB timer also
         // needs m_bUSBVersion.
         bool bWipeFiles = Module1.List_GetCount((TLSList*) m_pWipeFileList) > 0;
         bool bDupeFiles = Module1.List_GetCount((TLSList*) m_pDupeFileList) > 0;
         btnPlayWipeFiles.Enabled = bWipeFiles;
         btnPlayWipeFilesFast.Enabled = bWipeFiles;
         btnSubWipeFiles.Enabled = bWipeFiles;
         btnSubWipeFilesFast.Enabled = bWipeFiles;
         btnPlayDupeFiles.Enabled = bDupeFiles;
         btnPlayDupeFilesFast.Enabled = bDupeFiles;
         btnSubDupeFiles.Enabled = bDupeFiles;
         btnSubDupeFilesFast.Enabled = bDupeFiles;
         btnPlayComplete.Enabled = true;
         btnPlayCompleteFast.Enabled = true;
         foreach (Control pButton in new Control[] { btnPlayWipeTempFiles, btnPlayWipeTempFilesFast, btnSubWipeTempFiles, btnSubWipeTempFilesFast,
            btnPlayWipeTempDirs, btnPlayWipeTempDirsFast, btnSubWipeTempDirs, btnSubWipeTempDirsFast, btnPlayWipeFreeBAT, btnPlayWipeFreeBATFast,
            btnSubWipeFreeBAT, btnSubWipeFreeBATFast, btnPlayWipeInternet, btnPlayWipeInternetFast, btnSubWipeInternet, btnSubWipeInternetFast,
            btnPlayWipeFreeSpace, btnPlayWipeFreeSpaceFast, btnSubWipeFreeSpace, btnSubWipeFreeSpaceFast, btnPlayDestroyDrive,
            btnPlayDestroyDriveFast, btnSubDestroyDrive, btnSubDestroyDriveFast, btnPlayScanDrive, btnSubScanDrive })
         {
            pButton.Enabled = true;
         }
         tmrWipeBackground_Tick(null, null);
         tmrWipeBackground.Enabled = (pTabPage == tsOverview);
         tmrInsertUSB.Enabled = m_bUSBVersion && (pTabPage == tsOverview);
         return true;
      }

      // DoReadTabFromReg: fills the tab from the lists and the settings in the registry
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoReadTabFromReg(TabPage pTabPage, bool bForce)
      {
         // Fills one page and gives btnWipe.Tag that page's job number: 1 complete, 2 wipe files,
         // 3 dupe, 4 free space, 5 destroy, 6 scan, 7 temp files, 8 temp folders, 9 internet, 10
         // FreeBAT. Tag starts as null and Visible follows Tag at the end, so pages without a
         // number hide btnWipe.
         if (pTabPage == null)
         {
            return false;
         }
         using (RegistryKey pKey = Registry.CurrentUser.CreateSubKey(sRegKeySchredder))
         {
            btnWipe.Tag = null;
            if ((pTabPage == tsWipeFiles) || (pTabPage == tsDupeFiles))
            {
               // Makes the list of the page being shown the target of dropped files for
               // OnDropFiles.
               m_pDropFileList = (pTabPage == tsWipeFiles) ? m_pWipeFileList : m_pDupeFileList;
            }
            if (pTabPage == tsOverview)
            {
               DoReadTabOverview(pTabPage, bForce);
            }
            else if (pTabPage == tsComplete)
            {
               // Builds the options once from the page texts and the recycle button's text, each
               // tagged with its page or button for tbWipeComplete_Click. Check states are
               // restored by matching text against CompleteOptions.
               if (lvCompleteOption.Items.Count == 0)
               {
                  foreach (TabPage pOption in new TabPage[] { tsWipeFiles, tsTempFiles, tsTempDirs, tsFreeBAT, tsWipeInternet })
                  {
                     lvCompleteOption.Items.Add(pOption.Text).Tag = pOption;
                  }
                  lvCompleteOption.Items.Add(tbWindowsTrash.Text).Tag = tbWindowsTrash;
               }
               string[] sChecked = (pKey.GetValue("CompleteOptions") as string[]) ?? new string[0];
               foreach (ListViewItem pItem in lvCompleteOption.Items)
               {
                  pItem.Checked = Array.IndexOf(sChecked, pItem.Text) >= 0;
               }
               btnWipe.Tag = 1u;
            }
            else if (pTabPage == tsFiles)
            {
               // The stored level is clamped to the track bar range 0 to 5, with 2 as the default,
               // and copied into m_iWipeLevel.
               tbWipeFilesRmvLevel.Value = Math.Max(0, Math.Min(5, (int) pKey.GetValue("WipeFilesLevel", 2)));
               m_iWipeLevel = tbWipeFilesRmvLevel.Value;
               DoShowWipeLevel(tbWipeFilesRmvLevel, lblWipeFilesLevelInfo);
               chkDupeFastMode.Checked = (int) pKey.GetValue("DupeFastMode", 0) != 0;
            }
            else if (pTabPage == tsWipeFiles)
            {
               DoFillFileList(lvWipeFiles, m_pWipeFileList);
               m_bUpdateFileList = false;
               btnWipe.Tag = 2u;
            }
            else if (pTabPage == tsDupeFiles)
            {
               DoFillFileList(lvDupeFiles, m_pDupeFileList);
               m_bUpdateDupeList = false;
               btnWipe.Tag = 3u;
            }
            else if (pTabPage == tsWipeDrives)
            {
               tbWipeDrivesRmvLevel.Value = Math.Max(0, Math.Min(5, (int) pKey.GetValue("WipeDrivesLevel", 2)));
               DoShowWipeLevel(tbWipeDrivesRmvLevel, lblWipeDrivesLevelInfo);
               chkResetPageFile.Checked = (int) pKey.GetValue("ResetPageFile", 0) != 0;
            }
            else if (pTabPage == tsWipeFreeSpace)
            {
               DoFillDrives(lvWipeDrives);
               btnWipe.Tag = 4u;
            }
            else if (pTabPage == tsDestroyDrive)
            {
               DoFillDrives(lvDestroyDrives);
               btnWipe.Tag = 5u;
            }
            else if (pTabPage == tsScanDrive)
            {
               DoFillDrives(lvScanDrives);
               btnWipe.Tag = 6u;
            }
            else if (pTabPage == tsWipeTemp)
            {
               tbWipeTempRmvLevel.Value = Math.Max(0, Math.Min(5, (int) pKey.GetValue("WipeTempLevel", 1)));
               DoShowWipeLevel(tbWipeTempRmvLevel, lblWipeTempLevelInfo);
            }
            else if (pTabPage == tsTempFiles)
            {
               // When TempExtensions is not stored yet, XCommon_SetStandardExtensions is called
               // first. The list is then read through a key handle opened after that call.
               if (pKey.GetValue("TempExtensions") == null)
               {
                  Module1.XCommon_SetStandardExtensions(m_pLSOwner, true);
               }
               using (RegistryKey pEngineKey = Registry.CurrentUser.OpenSubKey(sRegKeySchredder))
               {
                  DoFillListFromReg(lvTempExtensions, pEngineKey, "TempExtensions", false);
               }
               // The path box offers the temporary path, each drive root and the stored path if it
               // is none of those. Selecting the stored path raises
               // cmpTempFilesPath_SelectedIndexChanged, which rebuilds tvTmpFolder with that root
               // before the stored folders are looked up by key or added as new checked roots.
               string sPath = (string) pKey.GetValue("TempFilesPath", System.IO.Path.GetTempPath());
               cmpTempFilesPath.Items.Clear();
               cmpTempFilesPath.Items.Add(System.IO.Path.GetTempPath());
               foreach (System.IO.DriveInfo pDrive in System.IO.DriveInfo.GetDrives())
               {
                  cmpTempFilesPath.Items.Add(pDrive.Name);
               }
               if (!cmpTempFilesPath.Items.Contains(sPath))
               {
                  cmpTempFilesPath.Items.Add(sPath);
               }
               cmpTempFilesPath.SelectedItem = sPath;
               foreach (string sFolder in Module1.XCommon_GetSetting("TempFilesFolders", new string[0]))
               {
                  TreeNode[] pFound = tvTmpFolder.Nodes.Find(sFolder, true);
                  (pFound.Length > 0 ? pFound[0] : DoAddFolderNode(tvTmpFolder.Nodes, sFolder, true)).Checked = true;
               }
               btnWipe.Tag = 7u;
            }
            else if (pTabPage == tsTempDirs)
            {
               // Stores the standard folders when TempDirs is missing, then reads them with the
               // check-prefix format.
               if (pKey.GetValue("TempDirs") == null)
               {
                  Module1.XCommon_SetStandardTempDIRS(m_pLSOwner, true);
               }
               using (RegistryKey pEngineKey = Registry.CurrentUser.OpenSubKey(sRegKeySchredder))
               {
                  DoFillListFromReg(lvTempDirs, pEngineKey, "TempDirs", true);
               }
               btnWipe.Tag = 8u;
            }
            else if (pTabPage == tsFreeBAT)
            {
               DoFillListFromReg(lvFreeBAT, pKey, "FreeBAT", true);
               btnWipe.Tag = 10u;
            }
            else if (pTabPage == tsInternet)
            {
               tbInternetRmvLevel.Value = Math.Max(0, Math.Min(5, (int) pKey.GetValue("InternetLevel", 1)));
               DoShowWipeLevel(tbInternetRmvLevel, lblInternetLevelInfo);
            }
            else if (pTabPage == tsWipeInternet)
            {
               // The three internet nodes are added once. The ignore-browser option defaults to
               // checked.
               if (tvWipeInternet.Nodes.Count == 0)
               {
                  tvWipeInternet.Nodes.Add("Cache", "Browser cache");
                  tvWipeInternet.Nodes.Add("Cookies", "Cookies");
                  tvWipeInternet.Nodes.Add("History", "History");
               }
               chkIgnoreOpenBrowser.Checked = (int) pKey.GetValue("IgnoreOpenBrowser", 1) != 0;
               btnWipe.Tag = 9u;
            }
            else if (pTabPage == tsWipeBackground)
            {
               // Each background combo offers the same four schedule entries, selected by the
               // stored index.
               string[] sWhen = { "Never", "At start-up", "Daily", "Weekly" };
               DoFillCombo(cmbBackGroundTemp, pKey, "BackGroundTemp", sWhen);
               DoFillCombo(cmbBackGroundInternet, pKey, "BackGroundInternet", sWhen);
               DoFillCombo(cmbBackGroundRBin, pKey, "BackGroundRBin", sWhen);
               DoFillCombo(cmbBackGroundDrive, pKey, "BackGroundDrive", sWhen);
               DoFillCombo(cmbBackGroundHistory, pKey, "BackGroundHistory", sWhen);
               toolStripWipeBackgroundStart.Enabled = !m_bWipeBackground;
               toolStripWipeBackgroundStop.Enabled = m_bWipeBackground;
            }
         }
         btnWipe.Visible = (btnWipe.Tag != null);
         return true;
      }

      // DoSaveTabToReg: keeps the tab's settings in the registry
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoSaveTabToReg(TabPage pTabPage)
      {
         // Mirrors DoReadTabFromReg for pages that have settings. Pages without an entry here
         // write nothing. Temp folders go through XCommon_SetSetting and DoSaveTabWipeTemp instead
         // of this key.
         if (pTabPage == null)
         {
            return false;
         }
         using (RegistryKey pKey = Registry.CurrentUser.CreateSubKey(sRegKeySchredder))
         {
            if (pTabPage == tsOverview)
            {
               DoSaveTabOverview(pTabPage);
            }
            else if (pTabPage == tsComplete)
            {
               List<string> sChecked = new List<string>();
               foreach (ListViewItem pItem in lvCompleteOption.Items)
               {
                  if (pItem.Checked)
                  {
                     sChecked.Add(pItem.Text);
                  }
               }
               pKey.SetValue("CompleteOptions", sChecked.ToArray(), RegistryValueKind.MultiString);
            }
            else if (pTabPage == tsFiles)
            {
               pKey.SetValue("WipeFilesLevel", tbWipeFilesRmvLevel.Value, RegistryValueKind.DWord);
               pKey.SetValue("DupeFastMode", chkDupeFastMode.Checked ? 1 : 0, RegistryValueKind.DWord);
            }
            else if (pTabPage == tsWipeDrives)
            {
               pKey.SetValue("WipeDrivesLevel", tbWipeDrivesRmvLevel.Value, RegistryValueKind.DWord);
               pKey.SetValue("ResetPageFile", chkResetPageFile.Checked ? 1 : 0, RegistryValueKind.DWord);
            }
            else if (pTabPage == tsWipeTemp)
            {
               pKey.SetValue("WipeTempLevel", tbWipeTempRmvLevel.Value, RegistryValueKind.DWord);
            }
            else if (pTabPage == tsTempFiles)
            {
               if (cmpTempFilesPath.SelectedItem != null)
               {
                  pKey.SetValue("TempFilesPath", cmpTempFilesPath.SelectedItem.ToString());
               }
               List<string> sFolders = new List<string>();
               DoGetCheckedFolders(tvTmpFolder.Nodes, sFolders);
               Module1.XCommon_SetSetting("TempFilesFolders", sFolders.ToArray());
            }
            else if (pTabPage == tsTempDirs)
            {
               DoSaveTabWipeTemp(pTabPage);
            }
            else if (pTabPage == tsFreeBAT)
            {
               List<string> sFiles = new List<string>();
               foreach (ListViewItem pItem in lvFreeBAT.Items)
               {
                  // Writes the same format that DoFillListFromReg reads back: a checked "C:\x" is
                  // stored as "1C:\x".
                  sFiles.Add((pItem.Checked ? "1" : "0") + pItem.Text);
               }
               pKey.SetValue("FreeBAT", sFiles.ToArray(), RegistryValueKind.MultiString);
               DoSaveTabFreeBAT(pTabPage);
            }
            else if (pTabPage == tsInternet)
            {
               pKey.SetValue("InternetLevel", tbInternetRmvLevel.Value, RegistryValueKind.DWord);
            }
            else if (pTabPage == tsWipeInternet)
            {
               pKey.SetValue("IgnoreOpenBrowser", chkIgnoreOpenBrowser.Checked ? 1 : 0, RegistryValueKind.DWord);
            }
            else if (pTabPage == tsWipeBackground)
            {
               // Math.Max turns an empty selection (-1) into 0, the first schedule entry.
               pKey.SetValue("BackGroundTemp", Math.Max(0, cmbBackGroundTemp.SelectedIndex), RegistryValueKind.DWord);
               pKey.SetValue("BackGroundInternet", Math.Max(0, cmbBackGroundInternet.SelectedIndex), RegistryValueKind.DWord);
               pKey.SetValue("BackGroundRBin", Math.Max(0, cmbBackGroundRBin.SelectedIndex), RegistryValueKind.DWord);
               pKey.SetValue("BackGroundDrive", Math.Max(0, cmbBackGroundDrive.SelectedIndex), RegistryValueKind.DWord);
               pKey.SetValue("BackGroundHistory", Math.Max(0, cmbBackGroundHistory.SelectedIndex), RegistryValueKind.DWord);
            }
         }
         return true;
      }

      /// <summary>
      /// Maps the two file list views to their native lists. Every other list view, such as
      /// lvFreeBAT, gets null and keeps its entries in the view alone.
      /// </summary>
      private unsafe TLSStringList* GetFileList(ListView pLV)
      {
         if (pLV == lvDupeFiles)
         {
            return m_pDupeFileList;
         }
         if (pLV == lvWipeFiles)
         {
            return m_pWipeFileList;
         }
         return null;
      }

      // DoAddFileToList: asks for files or a folder and adds them to the list
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoAddFileToList(ListView pLV, bool bDir)
      {
         // The folder dialog yields one path and the file dialog any number. With a native list,
         // each path is passed as a temporary native string and added if it is not there yet.
         // Without one, the path becomes a checked row keyed by itself, unless that key exists. A
         // refresh follows only when something was chosen, and the result tells whether anything
         // was.
         List<string> sFiles = new List<string>();
         if (bDir)
         {
            using (FolderBrowserDialog pDlg = new FolderBrowserDialog())
            {
               if (pDlg.ShowDialog(this) == DialogResult.OK)
               {
                  sFiles.Add(pDlg.SelectedPath);
               }
            }
         }
         else
         {
            using (OpenFileDialog pDlg = new OpenFileDialog())
            {
               pDlg.Multiselect = true;
               if (pDlg.ShowDialog(this) == DialogResult.OK)
               {
                  sFiles.AddRange(pDlg.FileNames);
               }
            }
         }
         TLSStringList* pList = GetFileList(pLV);
         foreach (string sFile in sFiles)
         {
            if (pList != null)
            {
               sbyte* pszFile = Module1.NewString(sFile);
               if (!Module1.List_IsInList(pList, pszFile))
               {
                  Module1.List_Add(pList, pszFile);
               }
               Module1.FreeString(pszFile);
            }
            else if (!pLV.Items.ContainsKey(sFile))
            {
               pLV.Items.Add(sFile, sFile, 0).Checked = true;
            }
         }
         if (sFiles.Count > 0)
         {
            btnUpdate_Click(null, null);
         }
         return sFiles.Count > 0;
      }

      // DoRemoveFileFromList: takes the selected files off the list
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoRemoveFileFromList(ListView pLV)
      {
         // Each selected row leaves both the native list, if there is one, and the view. The
         // result is whether anything was selected, and only then is the page refreshed.
         TLSStringList* pList = GetFileList(pLV);
         bool bResult = (pLV.SelectedItems.Count > 0);
         foreach (ListViewItem pItem in pLV.SelectedItems)
         {
            if (pList != null)
            {
               sbyte* pszFile = Module1.NewString(pItem.Text);
               Module1.StringList_Remove(pList, pszFile);
               Module1.FreeString(pszFile);
            }
            pLV.Items.Remove(pItem);
         }
         if (bResult)
         {
            btnUpdate_Click(null, null);
         }
         return bResult;
      }

      // DoOpenFile: opens the file given, else the first one selected in the list
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoOpenFile(ListView pLV, sbyte* pFileName)
      {
         // A given file name takes precedence over the selection. With neither, nothing opens and
         // the result is false.
         bool bResult = false;
         ListViewItem pItem = GetFirstSelcted(pLV);
         if (pFileName != null)
         {
            bResult = Module1.XLS_Open(m_pLSOwner, pFileName, false);
         }
         else if (pItem != null)
         {
            sbyte* pszFile = Module1.NewString(pItem.Text);
            bResult = Module1.XLS_Open(m_pLSOwner, pszFile, false);
            Module1.FreeString(pszFile);
         }
         return bResult;
      }

      // DoOpenFileFromCaption: opens the folder that the selected item names
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoOpenFileFromCaption(ListView pLV)
      {
         // Opens the selected row only when its text is an existing folder.
         ListViewItem pItem = GetFirstSelcted(pLV);
         if ((pItem != null) && System.IO.Directory.Exists(pItem.Text))
         {
            return DoOpenFile(pLV, null);
         }
         return false;
      }

      // DoWipeList: wipes each file of the list at the level and takes the wiped ones off pRemoveFrom
      private unsafe bool DoWipeList(TLSStringList* pWipeList, TLSStringList* pRemoveFrom, int iLevel)
      {
         // Marks the job busy, so FormClosing cancels and the other job handlers return, then
         // disables the UI. The progress maximum is at least 1, so an empty list still gives a
         // valid bar. Each wiped file goes to m_pRemoveFileList, and a failure clears bResult.
         bool bAbort = false;
         bool bResult = true;
         uint iRow = 0;
         m_bWipeBusy = true;
         m_bGlobalAbort = false;
         DoSetEnable(false, true);
         m_dwMaxFile = Module1.List_GetCount((TLSList*) pWipeList);
         m_dwCurFile = 0;
         pbAll.Maximum = (int) Math.Max(m_dwMaxFile, 1uL);
         pbAll.Value = 0;
         Module1.StringList_Clear(m_pRemoveFileList);
         m_tvProgress.Nodes.Clear();
         while ((iRow < m_dwMaxFile) && !m_bGlobalAbort)
         {
            // Pausing keeps messages flowing, so the start and cancel buttons can still end the
            // wait.
            while (btnStartProgress.Visible && !m_bGlobalAbort)
            {
               Application.DoEvents();
               Module1.XLS_Sleep(50u);
            }
            bAbort = m_bGlobalAbort;
            sbyte* pszFile = Module1.StringList_GetItem(pWipeList, iRow);
            // The abort state at the moment of the call reaches XWipe_File through &bAbort, and
            // the engine's message for this file lands in m_psbInfoWipeFile.
            if (Module1.XWipe_File(m_pLSOwner, pszFile, iLevel, m_psbInfoWipeFile, &bAbort))
            {
               Module1.List_Add(m_pRemoveFileList, pszFile);
            }
            else
            {
               bResult = false;
            }
            // Each file's message becomes a node in the progress tree and the status text.
            m_tvProgress.Nodes.Add(new string(m_psbInfoWipeFile));
            lblStatusInfo.Text = new string(m_psbInfoWipeFile);
            m_dwCurFile = ++iRow;
            pbAll.Value = (int) m_dwCurFile;
            Application.DoEvents();
         }
         // Only the successful files leave pRemoveFrom, so failed ones stay listed. With three
         // files where the second fails, the list keeps only the second and the method returns
         // false.
         for (iRow = 0; (pRemoveFrom != null) && (iRow < Module1.List_GetCount((TLSList*) m_pRemoveFileList)); iRow++)
         {
            Module1.StringList_Remove(pRemoveFrom, Module1.StringList_GetItem(m_pRemoveFileList, iRow));
         }
         Module1.StringList_Clear(m_pRemoveFileList);
         m_bWipeBusy = false;
         DoSetEnable(true, true);
         btnUpdate_Click(null, null);
         // m_bWipeBusy is already false here, so the close that chkCloseSchredder asks for is not
         // cancelled by FormClosing.
         if (chkCloseSchredder.Checked)
         {
            this.Close();
         }
         return bResult && !m_bGlobalAbort;
      }

      // Shows what an engine job reported
      private unsafe void DoShowReport()
      {
         // Shows the engine's latest message in the status bar and adds it to the progress tree.
         string sInfo = new string(m_psbInfoWipeFile);
         lblStatusInfo.Text = sInfo;
         m_tvProgress.Nodes.Add(sInfo);
      }

      /// <summary>
      /// Passes the wipe list as both the list to wipe and the list to prune, so wiped files leave
      /// the list.
      /// </summary>
      private unsafe void tbWipeFiles_Click(object sender, EventArgs e)
      {
         if (!m_bWipeBusy)
         {
            DoWipeList(m_pWipeFileList, m_pWipeFileList, m_iWipeLevel);
         }
      }

      /// <summary>
      /// Empties the wipe list, and the reread rebuilds the list view with no rows.
      /// </summary>
      private unsafe void tbResetFileList_Click(object sender, EventArgs e)
      {
         Module1.StringList_Clear(m_pWipeFileList);
         DoReadTabFromReg(tsWipeFiles, true);
      }

      private unsafe void tbResetDupeList_Click(object sender, EventArgs e)
      {
         Module1.StringList_Clear(m_pDupeFileList);
         lvDupeFiles.Items.Clear();
         DoReadTabFromReg(tsDupeFiles, true);
      }

      // Gathers the files of a list of files and folders into pResult
      private unsafe void DoExpandFiles(TLSStringList* pList, TLSStringList* pExtensions, TLSStringList* pResult)
      {
         // Folders are searched by XWipe_FindFiles with the extension filter, and plain names are
         // added when they are not already in pResult.
         for (uint iRow = 0; iRow < Module1.List_GetCount((TLSList*) pList); iRow++)
         {
            sbyte* pszFile = Module1.StringList_GetItem(pList, iRow);
            if (System.IO.Directory.Exists(new string(pszFile)))
            {
               Module1.XWipe_FindFiles(m_pLSOwner, pszFile, pExtensions, pResult);
            }
            else if (!Module1.List_IsInList(pResult, pszFile))
            {
               Module1.List_Add(pResult, pszFile);
            }
         }
      }

      // DoMarkDupFiles: finds the files of the list that have the same content and marks all but the first of each
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoMarkDupFiles(ListView pLV)
      {
         // Expands the duplicate list's folders into the work list, then expands the result back
         // into the emptied duplicate list. The view is cleared before DoFillFileList, so every
         // row starts unchecked. The first file of each hash stays unchecked, and each later one
         // is checked, coloured red and given the first file's name as its tooltip. With a, b, c
         // where a and c match, only c is checked.
         Dictionary<string, string> sFirst = new Dictionary<string, string>();
         uint dwDupes = 0;
         Module1.StringList_Clear(m_pWorkDupeList);
         DoExpandFiles(m_pDupeFileList, null, m_pWorkDupeList);
         Module1.StringList_Clear(m_pDupeFileList);
         DoExpandFiles(m_pWorkDupeList, null, m_pDupeFileList);
         pLV.Items.Clear();
         DoFillFileList(pLV, m_pDupeFileList);
         foreach (ListViewItem pItem in pLV.Items)
         {
            sbyte* pszFile = Module1.NewString(pItem.Text);
            string sHash = Module1.XDupeFiles_GetHash(m_pLSOwner, pszFile);
            Module1.FreeString(pszFile);
            // Files without a hash are left unchecked and unmarked.
            if ((sHash != null) && sFirst.ContainsKey(sHash))
            {
               pItem.Checked = true;
               pItem.ForeColor = System.Drawing.Color.Red;
               pItem.ToolTipText = sFirst[sHash];
               dwDupes++;
            }
            else if (sHash != null)
            {
               sFirst.Add(sHash, pItem.Text);
               pItem.Checked = false;
            }
         }
         // m_dwDupeFileSelStat becomes 1 when duplicates were found and 2 otherwise.
         m_dwDupeFileSelStat = (dwDupes > 0) ? 1u : 2u;
         Module1.XDupeFiles_FillListView(m_pGUIProp, pLV, true, m_FIDDupeList, m_psbInfoWipeFile, m_bReadOnlyDupeList);
         lblStatusInfo.Text = new string(m_psbInfoWipeFile);
         return dwDupes > 0;
      }

      // tbDupeFiles_Click: wipes the files marked as duplicates (marks them first if none is)
      private unsafe void tbDupeFiles_Click(object sender, EventArgs e)
      {
         // Marks duplicates first when nothing is checked, and stops if none are found. The
         // checked rows go into the work list, and the files wiped successfully leave
         // m_pDupeFileList.
         if (m_bWipeBusy)
         {
            return;
         }
         if ((lvDupeFiles.CheckedItems.Count == 0) && !DoMarkDupFiles(lvDupeFiles))
         {
            return;
         }
         Module1.StringList_Clear(m_pWorkDupeList);
         foreach (ListViewItem pItem in lvDupeFiles.CheckedItems)
         {
            sbyte* pszFile = Module1.NewString(pItem.Text);
            Module1.List_Add(m_pWorkDupeList, pszFile);
            Module1.FreeString(pszFile);
         }
         DoWipeList(m_pWorkDupeList, m_pDupeFileList, m_iWipeLevel);
      }

      // Folders checked in the tree of temporary folders (a checked folder holds its subfolders)
      private void DoGetCheckedFolders(TreeNodeCollection pNodes, List<string> sFolders)
      {
         // A checked folder node is taken whole and its children are not visited. An unchecked
         // node is searched below. With root unchecked, child A checked and child B unchecked
         // holding checked C, the result is A and C. Placeholder nodes have no TShellItem and are
         // never added.
         foreach (TreeNode pNode in pNodes)
         {
            if (pNode.Checked && (pNode.Tag is TShellItem))
            {
               sFolders.Add(pNode.Name);
            }
            else
            {
               DoGetCheckedFolders(pNode.Nodes, sFolders);
            }
         }
      }

      // tbWipeTempFiles_Click: wipes the files with an extension of the list in the folders checked
      private unsafe void tbWipeTempFiles_Click(object sender, EventArgs e)
      {
         // Collects the extensions shown in lvTempExtensions and the checked folders, searches
         // each folder for files with those extensions and wipes them at the temporary level. No
         // list is pruned afterwards.
         List<string> sFolders = new List<string>();
         if (m_bWipeBusy)
         {
            return;
         }
         DoGetCheckedFolders(tvTmpFolder.Nodes, sFolders);
         Module1.StringList_Clear(m_pExtensionList);
         foreach (ListViewItem pItem in lvTempExtensions.Items)
         {
            sbyte* pszExt = Module1.NewString(pItem.Text);
            Module1.List_Add(m_pExtensionList, pszExt);
            Module1.FreeString(pszExt);
         }
         Module1.StringList_Clear(m_pWorkFileList);
         foreach (string sFolder in sFolders)
         {
            sbyte* pszFolder = Module1.NewString(sFolder);
            Module1.XWipe_FindFiles(m_pLSOwner, pszFolder, m_pExtensionList, m_pWorkFileList);
            Module1.FreeString(pszFolder);
         }
         DoWipeList(m_pWorkFileList, null, tbWipeTempRmvLevel.Value);
      }

      // tbFindTempFiles_Click: adds the temporary files of the temporary folders to the list of files to wipe
      private unsafe void tbFindTempFiles_Click(object sender, EventArgs e)
      {
         // Reads the stored extensions and folders. Only folders stored with the prefix '1', the
         // checked ones in DoFillListFromReg's format, are searched, and the files found go into
         // m_pWipeFileList. The reread of tsWipeFiles also makes that list the drop target and
         // sets btnWipe for the page.
         Module1.StringList_Clear(m_pExtensionList);
         foreach (string sExt in Module1.XCommon_GetSetting("TempExtensions", new string[0]))
         {
            sbyte* pszExt = Module1.NewString(sExt);
            Module1.List_Add(m_pExtensionList, pszExt);
            Module1.FreeString(pszExt);
         }
         foreach (string sDir in Module1.XCommon_GetSetting("TempDirs", new string[0]))
         {
            if ((sDir.Length > 1) && (sDir[0] == '1'))
            {
               sbyte* pszDir = Module1.NewString(sDir.Substring(1));
               Module1.XWipe_FindFiles(m_pLSOwner, pszDir, m_pExtensionList, m_pWipeFileList);
               Module1.FreeString(pszDir);
            }
         }
         DoReadTabFromReg(tsWipeFiles, true);
      }

      // tbWipeTempDirs_Click: wipes everything in the temporary folders checked
      private unsafe void tbWipeTempDirs_Click(object sender, EventArgs e)
      {
         // A null extension filter makes XWipe_FindFiles collect the files of each checked folder
         // regardless of extension.
         if (m_bWipeBusy)
         {
            return;
         }
         Module1.StringList_Clear(m_pWorkFileList);
         foreach (ListViewItem pItem in lvTempDirs.CheckedItems)
         {
            sbyte* pszDir = Module1.NewString(pItem.Text);
            Module1.XWipe_FindFiles(m_pLSOwner, pszDir, null, m_pWorkFileList);
            Module1.FreeString(pszDir);
         }
         DoWipeList(m_pWorkFileList, null, tbWipeTempRmvLevel.Value);
      }

      /// <summary>
      /// Checked FreeBAT entries go to DoWipeList as they are, without being expanded here, at the
      /// temporary level.
      /// </summary>
      private unsafe void tbWipeFreeBAT_Click(object sender, EventArgs e)
      {
         if (m_bWipeBusy)
         {
            return;
         }
         Module1.StringList_Clear(m_pWorkFileList);
         foreach (ListViewItem pItem in lvFreeBAT.CheckedItems)
         {
            sbyte* pszFile = Module1.NewString(pItem.Text);
            Module1.List_Add(m_pWorkFileList, pszFile);
            Module1.FreeString(pszFile);
         }
         DoWipeList(m_pWorkFileList, null, tbWipeTempRmvLevel.Value);
      }

      /// <summary>
      /// FreeBAT has no native list, so these add and remove calls change only the rows of
      /// lvFreeBAT.
      /// </summary>
      private void tbAddFreeBATFile_Click(object sender, EventArgs e)
      {
         DoAddFileToList(lvFreeBAT, false);
      }

      private void tbAddFreeBATFolder_Click(object sender, EventArgs e)
      {
         DoAddFileToList(lvFreeBAT, true);
      }

      private void tbRmvFreeBAT_Click(object sender, EventArgs e)
      {
         DoRemoveFileFromList(lvFreeBAT);
      }

      private unsafe void tbOpenFreeBAT_Click(object sender, EventArgs e)
      {
         DoOpenFile(lvFreeBAT, null);
      }

      // DoClearRecycle: wipes the recycle bin
      [return: MarshalAs(UnmanagedType.U1)]
      public unsafe bool DoClearRecycle(ListView pLV, TLSStringList* pWipeList, TLSStringList* pWorkList, TLSStringList* pRemoveList)
      {
         // Wipes the recycle bin at the files' level m_iWipeLevel and shows the engine's message.
         bool bAbort = false;
         bool bResult = Module1.XWipe_RecycleBin(m_pLSOwner, m_iWipeLevel, m_psbInfoWipeFile, &bAbort);
         DoShowReport();
         return bResult;
      }

      // The jobs on drives: the engine wipes or scans each drive checked
      private unsafe void DoDriveJob(ListView pLV, int iJob)
      {
         // Job 0 wipes free space, job 1 destroys a drive and any other value scans into
         // lvScanDriveResult. Messages are pumped before each drive, so cancel can take effect
         // between drives. Each drive's report is shown, and the overview buttons are refreshed at
         // the end.
         bool bAbort = false;
         if (m_bWipeBusy)
         {
            return;
         }
         m_bGlobalAbort = false;
         DoSetEnable(false, true);
         foreach (ListViewItem pItem in pLV.CheckedItems)
         {
            Application.DoEvents();
            if (m_bGlobalAbort)
            {
               break;
            }
            bAbort = m_bGlobalAbort;
            sbyte* pszDrive = Module1.NewString(pItem.Text);
            if (iJob == 0)
            {
               Module1.XWipe_FreeSpace(m_pLSOwner, pszDrive, tbWipeDrivesRmvLevel.Value, m_psbInfoWipeFile, &bAbort);
            }
            else if (iJob == 1)
            {
               Module1.XWipe_DestroyDrive(m_pLSOwner, pszDrive, tbWipeDrivesRmvLevel.Value, m_psbInfoWipeFile, &bAbort);
            }
            else
            {
               Module1.XWipe_ScanDrive(m_pLSOwner, pszDrive, lvScanDriveResult, m_psbInfoWipeFile, &bAbort);
            }
            Module1.FreeString(pszDrive);
            DoShowReport();
         }
         DoSetEnable(true, true);
         DoReadTabOverview(tsOverview, false);
      }

      private void tbWipeFreeSpace_Click(object sender, EventArgs e)
      {
         DoDriveJob(lvWipeDrives, 0);
      }

      private void toolStripWipeDestroyDrives_Click(object sender, EventArgs e)
      {
         DoDriveJob(lvDestroyDrives, 1);
      }

      private void tbScanDrives_Click(object sender, EventArgs e)
      {
         DoDriveJob(lvScanDrives, 2);
      }

      /// <summary>
      /// Both destroy buttons and btnWipe are enabled and shown only while at least one drive is
      /// checked.
      /// </summary>
      private void lvDestroyDrives_ItemChecked(object sender, ItemCheckedEventArgs e)
      {
         toolStripWipeDestroyDrives.Enabled = IsOneChecked(lvDestroyDrives);
         toolStripWipeDestroyDrivesFast.Enabled = toolStripWipeDestroyDrives.Enabled;
         btnWipe.Enabled = toolStripWipeDestroyDrives.Enabled;
         btnWipe.Visible = btnWipe.Enabled;
      }

      /// <summary>
      /// Wipes internet tracks at the internet level, then shows the report and refreshes the
      /// overview.
      /// </summary>
      private unsafe void tbWipeInternet_Click(object sender, EventArgs e)
      {
         bool bAbort = false;
         Module1.XWipe_InternetTracks(m_pLSOwner, tbInternetRmvLevel.Value, m_psbInfoWipeFile, &bAbort);
         DoShowReport();
         DoReadTabOverview(tsOverview, false);
      }

      private void tvWipeInternet_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
      {
         if ((e != null) && (e.Node != null))
         {
            tvWipeInternet.SelectedNode = e.Node;
         }
      }

      // tbWipeComplete_Click: runs each job checked for the complete wipe
      private unsafe void tbWipeComplete_Click(object sender, EventArgs e)
      {
         // Runs the checked jobs in list order. Each DoWipeList clears m_bGlobalAbort when it
         // starts, so after a cancel the flag is still set when the job returns and the loop ends
         // before the next job.
         m_bGlobalAbort = false;
         foreach (ListViewItem pItem in lvCompleteOption.CheckedItems)
         {
            if (m_bGlobalAbort)
            {
               break;
            }
            if (pItem.Tag == tsWipeFiles)
            {
               tbWipeFiles_Click(sender, e);
            }
            else if (pItem.Tag == tsTempFiles)
            {
               tbWipeTempFiles_Click(sender, e);
            }
            else if (pItem.Tag == tsTempDirs)
            {
               tbWipeTempDirs_Click(sender, e);
            }
            else if (pItem.Tag == tsFreeBAT)
            {
               tbWipeFreeBAT_Click(sender, e);
            }
            else if (pItem.Tag == tsWipeInternet)
            {
               tbWipeInternet_Click(sender, e);
            }
            else if (pItem.Tag == tbWindowsTrash)
            {
               DoClearRecycle(lvWipeFiles, m_pWipeFileList, m_pWorkFileList, m_pRemoveFileList);
            }
         }
         btnPlayComplete.Enabled = true;
         btnPlayCompleteFast.Enabled = true;
      }

      /// <summary>
      /// Rebuilds the folder tree with a single root for the selected path.
      /// </summary>
      private void cmpTempFilesPath_SelectedIndexChanged(object sender, EventArgs e)
      {
         tvTmpFolder.BeginUpdate();
         tvTmpFolder.Nodes.Clear();
         if (cmpTempFilesPath.SelectedItem != null)
         {
            DoAddFolderNode(tvTmpFolder.Nodes, cmpTempFilesPath.SelectedItem.ToString(), false);
         }
         tvTmpFolder.EndUpdate();
      }

      /// <summary>
      /// The key is the full path and the text is the last segment. A drive root like "C:\" trims
      /// to "C:", has no file name and is shown as "C:\". The empty child without a Tag is a
      /// placeholder that gives the node an expand button until tvTmpFolder_BeforeExpand loads the
      /// real subfolders.
      /// </summary>
      private TreeNode DoAddFolderNode(TreeNodeCollection pNodes, string sFolder, bool bChecked)
      {
         string sText = System.IO.Path.GetFileName(sFolder.TrimEnd(System.IO.Path.DirectorySeparatorChar));
         TreeNode pNode = pNodes.Add(sFolder, sText.Length > 0 ? sText : sFolder);
         TShellItem pShellItem = new TShellItem();
         pShellItem.bValid = System.IO.Directory.Exists(sFolder);
         pNode.Tag = pShellItem;
         pNode.Checked = bChecked;
         pNode.Nodes.Add("");
         return pNode;
      }

      private void tvTmpFolder_BeforeExpand(object sender, TreeViewCancelEventArgs e)
      {
         // A single child without a Tag is the placeholder, and it is replaced by the real
         // subfolders, which inherit the parent's check state. On an exception, such as denied
         // access, the node is left without children.
         if ((e.Node.Nodes.Count == 1) && (e.Node.Nodes[0].Tag == null))
         {
            e.Node.Nodes.Clear();
            try
            {
               foreach (string sFolder in System.IO.Directory.GetDirectories(e.Node.Name))
               {
                  DoAddFolderNode(e.Node.Nodes, sFolder, e.Node.Checked);
               }
            }
            catch (Exception)
            {
            }
         }
      }

      /// <summary>
      /// Passes a check change on to the loaded children. Each child's own AfterCheck then carries
      /// it further down.
      /// </summary>
      private void tvTmpFolder_AfterCheck(object sender, TreeViewEventArgs e)
      {
         foreach (TreeNode pNode in e.Node.Nodes)
         {
            if (pNode.Tag != null)
            {
               pNode.Checked = e.Node.Checked;
            }
         }
      }

      /// <summary>
      /// Opens the selected folder, whose full path is the node's Name.
      /// </summary>
      private unsafe void tvTmpFolder_DoubleClick(object sender, EventArgs e)
      {
         if (tvTmpFolder.SelectedNode != null)
         {
            sbyte* pszFolder = Module1.NewString(tvTmpFolder.SelectedNode.Name);
            Module1.XLS_Open(m_pLSOwner, pszFolder, false);
            Module1.FreeString(pszFolder);
         }
      }

      private void edtTempFilesExtension_TextChanged(object sender, EventArgs e)
      {
         // Adding needs text that is not just whitespace.
         tbTempFilesAddExtension.Enabled = (edtTempFilesExtension.Text.Trim().Length > 0);
      }

      /// <summary>
      /// Both overview buttons go through one handler, and the stop button is passed as the sender
      /// to stop.
      /// </summary>
      private void btnPlayWipeBackground_Click(object sender, EventArgs e)
      {
         toolStripWipeBackgroundStart_Click(toolStripWipeBackgroundStart, e);
      }

      private void btnStopWipeBackground_Click(object sender, EventArgs e)
      {
         toolStripWipeBackgroundStart_Click(toolStripWipeBackgroundStop, e);
      }

      // Starts or stops wiping in the background
      private unsafe void toolStripWipeBackgroundStart_Click(object sender, EventArgs e)
      {
         // Saves the background schedule before the engine call. m_bWipeBackground changes only
         // when XWipe_Background succeeds, while the report and the button states are updated in
         // either case.
         bool bStart = (sender != toolStripWipeBackgroundStop);
         DoSaveTabToReg(tsWipeBackground);
         if (Module1.XWipe_Background(m_pLSOwner, bStart, m_psbInfoWipeFile))
         {
            m_bWipeBackground = bStart;
         }
         DoShowReport();
         toolStripWipeBackgroundStart.Enabled = !m_bWipeBackground;
         toolStripWipeBackgroundStop.Enabled = m_bWipeBackground;
         tmrWipeBackground_Tick(sender, e);
      }

      /// <summary>
      /// Sets each filled combo to index 0, the "Never" entry, checks ignore-open-browser and
      /// stores the result.
      /// </summary>
      private void toolStripWipeBackgroundDefault_Click(object sender, EventArgs e)
      {
         foreach (ComboBox pCombo in new ComboBox[] { cmbBackGroundTemp, cmbBackGroundInternet, cmbBackGroundRBin, cmbBackGroundDrive, cmbBackGroundHistory })
         {
            if (pCombo.Items.Count > 0)
            {
               pCombo.SelectedIndex = 0;
            }
         }
         chkIgnoreOpenBrowser.Checked = true;
         DoSaveTabToReg(tsWipeBackground);
      }

      /// <summary>
      /// Keeps the overview's background buttons in line with m_bWipeBackground.
      /// </summary>
      private void tmrWipeBackground_Tick(object sender, EventArgs e)
      {
         btnPlayWipeBackground.Enabled = !m_bWipeBackground;
         btnStopWipeBackground.Enabled = m_bWipeBackground;
         tbStartBackground.Enabled = !m_bWipeBackground;
      }

      // No USB stick is looked for where there are no devices
      private void tmrInsertUSB_Tick(object sender, EventArgs e)
      {
         // Acts as a one-time delay: the first tick turns the timer off and sets the install
         // button from m_bUSBVersion.
         tmrInsertUSB.Enabled = false;
         tbUSBInstall.Enabled = m_bUSBVersion;
      }

	// GUIDlgSchredder
	}
}
