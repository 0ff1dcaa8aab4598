/*
 * Handlers for the KeySafe, key management, administration and general pages of the properties
 * dialog, plus window dragging, list sorting and teardown. Most action handlers share one shape.
 * They disable their own button and call a Module1 routine with the native m_pGUIProp or
 * m_pLSOwner pointer. When that call reports success they re-read the affected page through a
 * DoReadTab method, then turn the button back on. Jump buttons and tab clicks select the tree node
 * tagged with a target TabPage, so the tree's select events save the old page and load the new
 * one. ReleaseResources frees the native pointers when the form is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SELVONOR
{
  public partial class GUIDlgCryptProp : Form
  {
    /// <summary>
    /// Sends the edited mail text to XLS_TXT_EMAILTEXT6 when the box loses focus.
    /// tbCryptMailReset_Click reads the default text through the same routine with a null text
    /// pointer.
    /// </summary>
    private void reCryptMailText_Leave(object sender, EventArgs e)
    {
      // Makes an unmanaged, null-terminated ANSI copy of the text, which has to be released with
      // FreeHGlobal.
      IntPtr hText = Marshal.StringToHGlobalAnsi(reCryptMailText.Text.ToString());
      unsafe
      {
        sbyte* pTemp = (sbyte*)(void*)hText;
        // The copy is passed on only when the allocation produced a non-null pointer.
        if (pTemp != null)
        {
          Module1.XLS_TXT_EMAILTEXT6(m_pLSOwner, pTemp, true);
        }
        // Released right after the call, so the native routine has to be done with the pointer by
        // the time it returns. FreeHGlobal does nothing for a zero pointer.
        Marshal.FreeHGlobal((IntPtr)(void*)pTemp);
        pTemp = (sbyte*)null;
      }
    }

    /// <summary>
    /// Selects the tree node tagged with tabKeySafe1. If the show options left that page out of the
    /// tree, DoFindNode returns null and nothing changes.
    /// </summary>
    private void btntabKeySafeExtended_Click(object sender, EventArgs e)
    {
      unsafe
      {
        TreeNode elem = null;
        elem = this.DoFindNode(tvProp, tabKeySafe1, null);
        if (elem != null) tvProp.SelectedNode = elem;
      }
    }

    /// <summary>
    /// Double-clicking an entry acts like the open button.
    /// </summary>
    private void lvKeySafe_DoubleClick(object sender, EventArgs e)
    {
      this.tbKeySafeOpen_Click(sender, null);
    }

    /// <summary>
    /// Keyboard shortcuts for lvKeySafe. Enter runs modify and Delete runs remove, each only while
    /// that button is enabled, and Escape closes the dialog. Marking the key handled stops the list
    /// from processing it further.
    /// </summary>
    private void lvKeySafe_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyValue == (int)Keys.Enter)
      {
        if (this.tbKeySafeModify.Enabled) this.tbKeySafeModify_Click(sender, null);

        e.Handled = true;
      }
      else if (e.KeyValue == (int)Keys.Escape)
      {
        this.Close();

        e.Handled = true;
      }
      else if (e.KeyValue == (int)Keys.Delete)
      {
        if (this.tbKeySafeRemove.Enabled) this.tbKeySafeRemove_Click(sender, null);

        e.Handled = true;
      };
    }

    /// <summary>
    /// Makes the selected lvKeySafe entry current through Module1 and rebuilds the page when that
    /// succeeds. The button is disabled for the duration of the native call.
    /// </summary>
    private void tbKeySafeOpen_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.tbKeySafeOpen.Enabled = false;

        if (Module1.APMSafeSetCurrentKeySafe(m_pGUIProp, this.lvKeySafe))
        {
          // Passing false keeps the tree's enabled state as it is, because DoReadTabKeySafe ORs it
          // with tvProp.Enabled.
          this.DoReadTabKeySafe(this.tabKeySafe1, false);
        }

        this.tbKeySafeOpen.Enabled = true;
      }
    }

    /// <summary>
    /// Uses the same native call and refresh as the open button.
    /// </summary>
    private void tbKeySafeModify_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.tbKeySafeModify.Enabled = false;

        if (Module1.APMSafeSetCurrentKeySafe(m_pGUIProp, this.lvKeySafe))
        {
          this.DoReadTabKeySafe(this.tabKeySafe1, false);
        }

        this.tbKeySafeModify.Enabled = true;
      }
    }

    /// <summary>
    /// Removes the selected entry through Module1. On success the list is rebuilt, so open, modify
    /// and remove follow the new selection.
    /// </summary>
    private void tbKeySafeRemove_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.tbKeySafeRemove.Enabled = false;

        if (Module1.APMSafeRemoveKeySafe(m_pGUIProp, this.lvKeySafe))
        {
          this.DoReadTabKeySafe(this.tabKeySafe1, false);
        }

        this.tbKeySafeRemove.Enabled = true;
      }
    }

    /// <summary>
    /// Same path as the open button: sets the selected entry as current and re-reads the page.
    /// </summary>
    private void tbKeySafeDefault_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.tbKeySafeDefault.Enabled = false;

        if (Module1.APMSafeSetCurrentKeySafe(m_pGUIProp, this.lvKeySafe))
        {
          this.DoReadTabKeySafe(this.tabKeySafe1, false);
        }

        this.tbKeySafeDefault.Enabled = true;
      }
    }

    /// <summary>
    /// Selects the tree node tagged with tabKeyMgmt1; btntabKeyMgmtHybrid_Click below does the same
    /// for tabKeyMgmt2.
    /// </summary>
    private void btntabKeyMgmtSymm_Click(object sender, EventArgs e)
    {
      unsafe
      {
        TreeNode elem = null;
        elem = this.DoFindNode(tvProp, tabKeyMgmt1, null);
        if (elem != null) tvProp.SelectedNode = elem;
      }
    }

    private void btntabKeyMgmtHybrid_Click(object sender, EventArgs e)
    {
      unsafe
      {
        TreeNode elem = null;
        elem = this.DoFindNode(tvProp, tabKeyMgmt2, null);
        if (elem != null) tvProp.SelectedNode = elem;
      }
    }

    /// <summary>
    /// The button stays disabled while KeyMgmt_Backup runs and is turned back on whatever that call
    /// does.
    /// </summary>
    private void reKeyMgmtBackup_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.reKeyMgmtBackup.Enabled = false;

        Module1.KeyMgmt_Backup(m_pGUIProp);

        this.reKeyMgmtBackup.Enabled = true;
      }
    }

    private void tbKeyMgmtSecureID_Click(object sender, EventArgs e)
    {
      unsafe
      {
        // Saves and reloads the current page first, so the settings shown on screen are in the
        // registry before KeyMgmt_SecureID runs.
        this.btnUpdate_Click(sender, e);
        tbKeyMgmtSecureID.Enabled = false;

        Module1.KeyMgmt_SecureID(m_pGUIProp);

        this.tbKeyMgmtSecureID.Enabled = true;
      }
    }

    /// <summary>
    /// Maps the radio group to a mode value and hands it to SetSymmKeyMode: password gives 1,
    /// smartcard 2, both 4, and none checked 0. Each step runs only while bDo is still true, so
    /// nothing is sent when FLS_IS_SYMM reports false.
    /// </summary>
    private void rbSymmKeyPassword_CheckedChanged(object sender, EventArgs e)
    {
      unsafe
      {
        uint u32Symm = 0;
        bool bDo = true;
        u32Symm = 0x00000001;
        bDo = true;
        if (bDo == true)
        {
          bDo = Module1.FLS_IS_SYMM(m_pLSOwner);
        }
        if (bDo == true)
        {
          // CheckedChanged fires for the button being unchecked as well as the one being checked,
          // so the mode is recomputed from the whole group each time. When switching from password
          // to smartcard, whichever event comes last sees only smartcard checked and sends 2.
          if (this.rbSymmKeyPassword.Checked == true) u32Symm = 0x00000001;
          else if (this.rbSymmKeySmartcard.Checked == true) u32Symm = 0x00000002;
          else if (this.rbSymmKeyBoth.Checked == true) u32Symm = 0x00000004;
          else u32Symm = 0;
        }
        if (bDo == true)
        {
          // Restoring these radios in DoReadTabFromReg also reaches this point, so a restored mode
          // is passed to SetSymmKeyMode as well.
          bDo = Module1.SetSymmKeyMode(m_pLSOwner, u32Symm);
        }
      }
    }

    /// <summary>
    /// Shares the group handler above, as does rbSymmKeyBoth_CheckedChanged.
    /// </summary>
    private void rbSymmKeySmartcard_CheckedChanged(object sender, EventArgs e)
    {
      unsafe
      {
        this.rbSymmKeyPassword_CheckedChanged(sender, e);
      }
    }

    private void rbSymmKeyBoth_CheckedChanged(object sender, EventArgs e)
    {
      unsafe
      {
        this.rbSymmKeyPassword_CheckedChanged(sender, e);
      }
    }

    /// <summary>
    /// Starts the certificate manager through Module1 with the flag value 1. The button stays
    /// disabled while the call runs.
    /// </summary>
    private void tbKeyMgmt2CertMgrAsSystem_Click(object sender, EventArgs e)
    {
      unsafe
      {
        tbKeyMgmt2CertMgrAsSystem.Enabled = false;

        Module1.StartCertMgr(m_pLSOwner, 1u);

        tbKeyMgmt2CertMgrAsSystem.Enabled = true;
      }
    }

    private void tbKeyMgmt2CSPTest_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.tbKeyMgmt2CSPTest.Enabled = false;

        // Writes the current page's settings before the test, so the values shown on screen are in
        // the registry when KeyMgmt_CSPTest runs.
        if (this.tvProp != null && this.tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }

        Module1.KeyMgmt_CSPTest(m_pGUIProp);

        this.tbKeyMgmt2CSPTest.Enabled = true;
      }
    }

    /// <summary>
    /// Selecting in the list of all stores allows only adding, and only with administrator registry
    /// access; the remove button is turned off here. After this handler or its mirror for
    /// lvSelPKIStores runs, at most one of the two buttons is enabled. Deselection events arrive
    /// here too and disable both.
    /// </summary>
    private void lvAllPKIStores_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
      unsafe
      {
        if (e != null && e.Item != null && e.Item.Selected == true)
        {
          if (m_bRegAccessAdm == true) this.btnAddPKIStore.Enabled = true;
          else this.btnAddPKIStore.Enabled = false;
          this.btnRmvPKIStore.Enabled = false;
        }
        else
        {
          this.btnAddPKIStore.Enabled = false;
          this.btnRmvPKIStore.Enabled = false;
        }
      }
    }

    /// <summary>
    /// Mirror of the handler above: a selected store in lvSelPKIStores allows only removal, again
    /// only with administrator registry access.
    /// </summary>
    private void lvSelPKIStores_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
      unsafe
      {
        if (e != null && e.Item != null && e.Item.Selected == true)
        {
          this.btnAddPKIStore.Enabled = false;
          if (m_bRegAccessAdm == true) this.btnRmvPKIStore.Enabled = true;
          else this.btnRmvPKIStore.Enabled = false;
        }
        else
        {
          this.btnAddPKIStore.Enabled = false;
          this.btnRmvPKIStore.Enabled = false;
        }
      }
    }

    /// <summary>
    /// The button is not turned back on here. After a successful add, DoReadTabKeyMgmt disables
    /// both store buttons, and the next list selection enables the matching one.
    /// </summary>
    private void btnAddPKIStore_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.btnAddPKIStore.Enabled = false;

        if (Module1.AddPKIStore(m_pGUIProp, this.tbTextBoxSmallPKI, this.lvAllPKIStores, this.lvSelPKIStores))
        {
          this.DoReadTabKeyMgmt(this.tabKeyMgmt2, false);
        }
      }
    }

    /// <summary>
    /// Same pattern as adding, using RemovePKIStore.
    /// </summary>
    private void btnRmvPKIStore_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.btnRmvPKIStore.Enabled = false;

        if (Module1.RemovePKIStore(m_pGUIProp, this.tbTextBoxSmallPKI, this.lvAllPKIStores, this.lvSelPKIStores))
        {
          this.DoReadTabKeyMgmt(this.tabKeyMgmt2, false);
        };
      }
    }

    /// <summary>
    /// Enter adds the selected store when adding is allowed and Escape closes the dialog. Other
    /// keys pass through to the list.
    /// </summary>
    private void lvAllPKIStores_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyValue == (int)Keys.Enter)
      {
        if (this.btnAddPKIStore.Enabled) this.btnAddPKIStore_Click(sender, null);

        e.Handled = true;
      }
      else if (e.KeyValue == (int)Keys.Escape)
      {
        this.Close();

        e.Handled = true;
      };
    }

    private void lvSelPKIStores_KeyDown(object sender, KeyEventArgs e)
    {
      // Enter is swallowed without action in this list. Delete removes the selected store when
      // removal is allowed.
      if (e.KeyValue == (int)Keys.Enter)
      {
        e.Handled = true;
      }
      else if (e.KeyValue == (int)Keys.Escape)
      {
        this.Close();

        e.Handled = true;
      }
      else if (e.KeyValue == (int)Keys.Delete)
      {
        if (this.btnRmvPKIStore.Enabled) this.btnRmvPKIStore_Click(sender, null);

        e.Handled = true;
      };
    }

    /// <summary>
    /// Selects the tree node tagged with tabAdmin1.
    /// </summary>
    private void btntabAdminExtended_Click(object sender, EventArgs e)
    {
      unsafe
      {
        TreeNode elem = null;
        elem = this.DoFindNode(tvProp, tabAdmin1, null);
        if (elem != null) tvProp.SelectedNode = elem;
      }
    }

    private void tbStartService_Click(object sender, EventArgs e)
    {
      unsafe
      {
        // All three service buttons are disabled here. DoReadTabAdmin turns them back on, and it
        // runs only after the service call succeeds and the 1500 pause passed to XLS_Sleep has
        // ended.
        tbStopService.Enabled = false;
        tbStartService.Enabled = false;
        tbRestartService.Enabled = false;

        if (Module1.StartService(m_pLSOwner))
        {
          Module1.XLS_Sleep(1500u);

          this.DoReadTabAdmin(this.tabAdmin1, false);
        }
      }
    }

    private void tbStopService_Click(object sender, EventArgs e)
    {
      unsafe
      {
        tbStopService.Enabled = false;
        tbStartService.Enabled = false;
        tbRestartService.Enabled = false;

        if (Module1.StopService(m_pLSOwner))
        {
          Module1.XLS_Sleep(1500u);

          this.DoReadTabAdmin(this.tabAdmin1, false);
        }
      }
    }

    private void tbReStartService_Click(object sender, EventArgs e)
    {
      unsafe
      {
        tbStopService.Enabled = false;
        tbStartService.Enabled = false;
        tbRestartService.Enabled = false;

        // Restart runs as stop, pause, start, pause, refresh. The start result is not checked, so
        // after a successful stop the page is re-read whatever the start returned.
        if (Module1.StopService(m_pLSOwner))
        {
          Module1.XLS_Sleep(1500u);

          Module1.StartService(m_pLSOwner);

          Module1.XLS_Sleep(1500u);

          this.DoReadTabAdmin(this.tabAdmin1, false);
        }
      }
    }

    private void tbUSBInstall_Click(object sender, EventArgs e)
    {
      unsafe
      {
        // The install button is not re-enabled here. After a successful install, DoReadTabAdmin
        // sets it from IsUSBInstallAvailable.
        tbUSBInstall.Enabled = false;

        if (Module1.InstallOnUSB(m_pGUIProp, true))
        {
          this.DoReadTabAdmin(this.tabAdmin1, false);
        }
      }
    }

    private void lblUSBAvaible_Click(object sender, EventArgs e)
    {
      unsafe
      {
        // Clicking the availability label runs the install only when Module1 reports it available.
        if (Module1.IsUSBInstallAvailable(m_pLSOwner, null)) this.tbUSBInstall_Click(sender, e);
      }
    }

    private void btntabAllgmeinExtended_Click(object sender, EventArgs e)
    {
      unsafe
      {
        // Selects the tree node tagged with tabAllgemein1.
        TreeNode elem = null;
        elem = this.DoFindNode(tvProp, tabAllgemein1, null);
        if (elem != null) tvProp.SelectedNode = elem;
      }
    }

    private void tbRmvLevel_ValueChanged(object sender, EventArgs e)
    {
      unsafe
      {
        string strLevel = null;
        strLevel = null;
        // Shows the description for the trackbar position. Values 0 to 5 each have their own text,
        // and any other value falls back to the level 0 text. Restoring tbRmvLevel in
        // DoReadTabFromReg fires this handler too, so the label follows the stored value.
        switch (tbRmvLevel.Value)
        {
          case 0:
            {
              strLevel = new string(Module1.XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner));
              this.lblLevelInfo.Text = strLevel;
              strLevel = null;
            }
            break;
          case 1:
            {
              strLevel = new string(Module1.XLS_TXT_SCHREDDERLEVEL1(m_pLSOwner));
              this.lblLevelInfo.Text = strLevel;
              strLevel = null;
            }
            break;
          case 2:
            {
              strLevel = new string(Module1.XLS_TXT_SCHREDDERLEVEL2(m_pLSOwner));
              this.lblLevelInfo.Text = strLevel;
              strLevel = null;
            }
            break;
          case 3:
            {
              strLevel = new string(Module1.XLS_TXT_SCHREDDERLEVEL3(m_pLSOwner));
              this.lblLevelInfo.Text = strLevel;
              strLevel = null;
            }
            break;
          case 4:
            {
              strLevel = new string(Module1.XLS_TXT_SCHREDDERLEVEL4(m_pLSOwner));
              this.lblLevelInfo.Text = strLevel;
              strLevel = null;
            }
            break;
          case 5:
            {
              strLevel = new string(Module1.XLS_TXT_SCHREDDERLEVEL5(m_pLSOwner));
              this.lblLevelInfo.Text = strLevel;
              strLevel = null;
            }
            break;
          default:
            {
              strLevel = new string(Module1.XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner));
              this.lblLevelInfo.Text = strLevel;
              strLevel = null;
            }
            break;
        }
      }
    }

    private void tbExportSettings_Click(object sender, EventArgs e)
    {
      unsafe
      {
        bool bAbort = false;
        // Native buffer of size 260 that the save dialog fills with the chosen path. It is freed
        // after the export whether or not the dialog succeeded.
        sbyte* pFile = (sbyte*)Module1.AllocString(260);

        this.tbExportSettings.Enabled = false;

        // Saves and reloads the current page first, so the export sees the values shown on screen.
        this.btnUpdate_Click(sender, e);
        // bAbort is filled by the dialog call, but only the returned result decides whether the
        // export runs.
        if (Module1.LSDoFileSaveAs(m_pLSOwner, null, pFile, null, &bAbort))
        {
          Module1.DoExportSettingsXMLInt(pFile, m_pUsrNam, false, false, m_pGUIProp);
        }
        Module1.FreeString(pFile);

        this.tbExportSettings.Enabled = true;
      }
    }

    private void tbImportSettings_Click(object sender, EventArgs e)
    {
      unsafe
      {
        bool bAbort = false;
        // Native string list that the file dialog fills. Only its first item is imported.
        TLSStringList* pFiles = Module1.StringList_Create();

        this.tbImportSettings.Enabled = false;

        // The && stops before the import when the selection call returns false.
        if (Module1.LSAskSelectFiles(m_pLSOwner, null, pFiles, false, &bAbort, null) && Module1.DoImportSettingsXMLInt(Module1.StringList_GetItem(pFiles, 0), m_pGUIProp))
        {
          if (this.tvProp != null && this.tvProp.SelectedNode != null)
          {
            // Re-reads the selected page so its controls show the imported values instead of the
            // ones loaded earlier.
            this.DoReadTabFromReg((TabPage)this.tvProp.SelectedNode.Tag);
          }
        }
        // The list is freed whether or not the import ran.
        Module1.FreeStringList(pFiles);

        this.tbImportSettings.Enabled = true;
      }
    }

    private void tbResetMessages_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.tbResetMessages.Enabled = false;

        // After a successful reset, the 500 pause passed to XLS_Sleep runs before the button comes
        // back.
        if (Module1.ResetMessages(m_pGUIProp, true))
        {
          Module1.XLS_Sleep(500u);
        }

        this.tbResetMessages.Enabled = true;
      }
    }

    private void tbSearchCT32_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.tbSearchCT32.Enabled = false;

        // Search, reset and select each hand lblCT32DLL and m_pGUIProp to their Module1 routine,
        // with their own button disabled while the call runs.
        Module1.SearchCT32Dll(m_pGUIProp, this.lblCT32DLL, true);

        this.tbSearchCT32.Enabled = true;
      }
    }

    private void tbResetCT32_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.tbResetCT32.Enabled = false;

        Module1.ResetCT32Dll(m_pGUIProp, this.lblCT32DLL);

        this.tbResetCT32.Enabled = true;
      }
    }

    private void btnSelectCT32DLL_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.btnSelectCT32DLL.Enabled = false;

        Module1.SelectCT32Dll(m_pGUIProp, this.lblCT32DLL);

        this.btnSelectCT32DLL.Enabled = true;
      }
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.tbbtnHelp.Enabled = false;

        // The help call gets the fixed value 153 and no further context.
        Module1.ShowHelp(m_pLSOwner, null, 153u, false);

        this.tbbtnHelp.Enabled = true;
      }
    }

    private void btnAbout_Click(object sender, EventArgs e)
    {
      unsafe
      {
        Module1.XLS_AboutEx(m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false), false);
      }
    }

    /// <summary>
    /// Any choice in a page's toolstrip combo is written at once for the page selected in the tree.
    /// During DoReadTabFromReg these calls return early because m_bOnReadTab is set, so restoring a
    /// value does not write it back. The combo handlers that follow work the same way.
    /// </summary>
    private void toolStripComboBoxSharedDriveEnc_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    private void toolStripComboBoxOLEEnc_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    private void toolStripComboBoxCryptDriveEnc_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    private void toolStripComboBoxLogonEnc_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    private void toolStripComboBoxSymmReader_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    private void toolStripComboBoxLogonReader_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    private void toolStripComboBoxSSOEnc_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    private void toolStripComboBoxSSOReader_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    private void toolStripComboBoxCryptMailEnc_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    private void toolStripComboBoxKeySafeEnc_SelectedIndexChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.tvProp != null && tvProp.SelectedNode != null)
        {
          this.DoSaveTabToReg((TabPage)this.tvProp.SelectedNode.Tag);
        }
      }
    }

    /// <summary>
    /// Greys the tree when it is disabled. DoSetEnabled sets BackColor again right after toggling
    /// Enabled, so its color wins over the one set here.
    /// </summary>
    private void tvProp_EnabledChanged(object sender, EventArgs e)
    {
      unsafe
      {
        if (tvProp.Enabled == true)
        {
          Color DefaultColor = SystemColors.Window;
          tvProp.BackColor = DefaultColor;
        }
        else
        {
          Color DefaultColor = SystemColors.ButtonFace;
          tvProp.BackColor = DefaultColor;
        }
      }
    }

    private void lvSharedDrive_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      unsafe
      {
        // A column click sorts the list by that column with the current m_bOrderMode and then
        // flips the flag, so the next click uses the opposite mode. Hidden or empty lists are left
        // alone.
        if (this.Visible == true && this.lvSharedDrive != null && this.lvSharedDrive.Items != null && this.lvSharedDrive.Items.Count > 0)
        {
          this.lvSharedDrive.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
          // The flag is shared with lvCryptDrive and lvKeySafe, so a click in one list changes the
          // mode used by the next click in any of them.
          if (m_bOrderMode == true) m_bOrderMode = false;
          else m_bOrderMode = true;
        }
      }
    }

    private void lvCryptDrive_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      unsafe
      {
        if (this.Visible == true && this.lvCryptDrive != null && this.lvCryptDrive.Items != null && this.lvCryptDrive.Items.Count > 0)
        {
          this.lvCryptDrive.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
          if (m_bOrderMode == true) m_bOrderMode = false;
          else m_bOrderMode = true;
        }
      }
    }

    private void lvKeySafe_ColumnClick(object sender, ColumnClickEventArgs e)
    {
      unsafe
      {
        if (this.Visible == true && this.lvKeySafe != null && this.lvKeySafe.Items != null && this.lvKeySafe.Items.Count > 0)
        {
          this.lvKeySafe.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
          if (m_bOrderMode == true) m_bOrderMode = false;
          else m_bOrderMode = true;
        }
      }
    }

    private void btnNews_Click(object sender, EventArgs e)
    {
      unsafe
      {
        Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_NEWSLETTERLINK(m_pLSOwner), false);

        Module1.XLS_Sleep(100u);
      }
    }

    private void btnMaximize_Click(object sender, EventArgs e)
    {
      unsafe
      {
        if (this.WindowState == FormWindowState.Maximized) this.WindowState = FormWindowState.Normal;
        else this.WindowState = FormWindowState.Maximized;
      }
    }

    private void btnMinimize_Click(object sender, EventArgs e)
    {
      unsafe
      {
        this.WindowState = FormWindowState.Minimized;
      }
    }

    private void toolStrip_MouseDown(object sender, MouseEventArgs e)
    {
      unsafe
      {
        // Records where the left button went down, in toolstrip coordinates, to start moving the
        // window.
        if (e != null && e.Button == MouseButtons.Left)
        {
          this.m_LocPoint = e.Location;
          this.m_bLocPointValid = true;
        }
      }
    }

    private void toolStrip_MouseMove(object sender, MouseEventArgs e)
    {
      unsafe
      {
        // Moves the form by how far the pointer has travelled from the recorded point. Because the
        // toolstrip moves with the form, the grab point stays under the pointer. For example,
        // grabbed at (10, 5) and now at (30, 8), the form moves 20 right and 3 down.
        if (this.m_bLocPointValid == true && e != null && e.Button == MouseButtons.Left)
        {
          this.Left = this.Left + (e.Location.X - m_LocPoint.X);
          this.Top = this.Top + (e.Location.Y - m_LocPoint.Y);
        }
      }
    }

    private void tabSettings_Selecting(object sender, TabControlCancelEventArgs e)
    {
      unsafe
      {
        TreeNode elem = null;
        // Keeps the tree in step when a tab is picked directly. While DoReadTabFromReg sets
        // SelectedTab itself, m_bOnReadTab is true and the tree is left alone, so the read does
        // not trigger another node selection.
        if (e != null && e.TabPage != null && this.m_bOnReadTab == false)
        {
          elem = this.DoFindNode(tvProp, e.TabPage, null);
          if (elem != null) tvProp.SelectedNode = elem;
        }
      }
    }

    private void toolStrip_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      unsafe
      {
        // Double-clicking the toolstrip or the title toggles between maximized and normal.
        this.btnMaximize_Click(sender, e);
      }
    }

    private void lblTitle_DoubleClick(object sender, EventArgs e)
    {
      unsafe
      {
        this.btnMaximize_Click(sender, e);
      }
    }

    private void GUIDlgCryptProp_Deactivate(object sender, EventArgs e)
    {
      unsafe
      {
        // Losing activation ends any drag, so a later move without a fresh mouse-down does not
        // shift the window.
        this.m_bLocPointValid = false;
      }
    }

    private void tbbtnDonate_Click(object sender, EventArgs e)
    {
      unsafe
      {
        tbbtnDonate.Enabled = false;

        Module1.ShowDonate(m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false), true, false);

        tbbtnDonate.Enabled = true;
      }
    }

    /// <summary>
    /// Frees the native strings, owner, file and objects held by the form and sets each field to
    /// null after freeing it. A second call therefore finds null pointers and frees nothing twice.
    /// </summary>
    private unsafe void ReleaseResources()
    {
      if (this.m_pProductID != null) Module1.FreeString(this.m_pProductID);
      this.m_pProductID = null;
      if (this.m_pUsrNam != null) Module1.FreeString(this.m_pUsrNam);
      this.m_pUsrNam = null;
      if (this.m_pLSOwner != null) Module1.ReleaseOwner(this.m_pLSOwner);
      this.m_pLSOwner = null;
      if (this.m_pLSFile != null) Module1.FreeFile(this.m_pLSFile);
      this.m_pLSFile = null;
      if (this.m_pLSUserConfig != null) Module1.delete(this.m_pLSUserConfig, 732uL);
      this.m_pLSUserConfig = null;
      if (this.m_pLSSkin != null) Module1.delete(this.m_pLSSkin, 200uL);
      this.m_pLSSkin = null;
      if (this.m_pGUIProp != null) Module1.delete(this.m_pGUIProp, 6616uL);
      this.m_pGUIProp = null;
      // Disposes the designer's component container last.
      if (this.components != null) this.components.Dispose();
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)]
	bool bDisposing)
    {
      // Native resources are released only on an explicit Dispose. The finally block still
      // disposes the base form when ReleaseResources throws.
      if (bDisposing)
      {
        try
        {
          this.ReleaseResources();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
  }
}
