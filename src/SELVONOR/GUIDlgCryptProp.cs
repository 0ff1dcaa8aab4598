/*
 * Builds the dialog's page tree and moves each page's settings between its controls and the
 * registry. On load, every area allowed by m_dwShowOptions adds a root node and its child pages,
 * each tagged with its TabPage. On show, m_dwExpandOption and m_dwExecOption pick the starting
 * node. Selecting a node saves the page being left through DoSaveTabToReg, then DoReadTabFromReg
 * shows the new tab, restores its controls from HKCU and refreshes page state from Module1.
 * m_bOnReadTab is set during that read so change handlers fired by the restore do not write back.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using CG.Animation;

namespace SELVONOR
{
    public unsafe partial class GUIDlgCryptProp : Form
    {
        /// <summary>
        /// Runs the designer setup and turns any exception thrown there into a false result instead
        /// of letting it propagate.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public bool LSInitializeComponent()
        {
            bool bResult = true;

            // Catch Exceptions !!! 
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

        /// <summary>
        /// Hover highlight for controls sharing this handler: InactiveBorder on hover, ButtonFace
        /// on leave. The cast throws if the sender is not a Control.
        /// </summary>
        public void re_MouseHover(Object sender, System.EventArgs e)
        {
            Control ctlSender = null;

            ctlSender = (Control)sender;
            if (ctlSender != null)
            {
                ctlSender.BackColor = SystemColors.InactiveBorder;
            }
        }

        public void re_MouseLeave(Object sender, System.EventArgs e)
        {
            Control ctlSender = null;

            ctlSender = (Control)sender;
            if (ctlSender != null)
            {
                ctlSender.BackColor = SystemColors.ButtonFace;
            }
        }

        /// <summary>
        /// Returns the first node, in depth-first order starting at the roots, whose Tag is the
        /// given TabPage, or null. pbExist may be null. Otherwise it is cleared first and set true
        /// by SetFindRecursive on a match, so it reads false for a null tree, a null page or no
        /// match.
        /// </summary>
        public TreeNode DoFindNode(TreeView ptvProp, TabPage pFindThisTab, bool* pbExist)
        {
            bool bParamsAreValid = true;
            TreeNode pFindNodeResult = null;

            bParamsAreValid = true;
            pFindNodeResult = null;

            // Parameter überprüfen
            if ((ptvProp != null) && (pFindThisTab != null))
            {
                bParamsAreValid = true;
            }
            else
            {
                bParamsAreValid = false;
            }

            // Etwas gefunden?
            if (pbExist != null)
            {
                *pbExist = false;
            }

            // An invalid tree or page skips the search and returns null.
            if (bParamsAreValid)
            {
                pFindNodeResult = CallFindRecursive(ptvProp, pFindThisTab, pbExist);
            }

            // Ergebnis
            return pFindNodeResult;
        }

        /// <summary>
        /// Checks this node's Tag by reference, then each child subtree in order, and returns the
        /// first match. For example, with roots OLE (child OLE1) and SharedDrive (child
        /// SharedDrive1), a search for tabSharedDrive1 visits OLE, OLE1, SharedDrive, then
        /// SharedDrive1.
        /// </summary>
        public TreeNode SetFindRecursive(TreeNode treeNode, TabPage pFindThisTab, bool* pbExist)
        {
            bool bParamsAreValid = false;

            IEnumerator AllNodes = null;
            TabPage pTabPage = null;
            TreeNode aNode = null;

            TreeNode pFindNodeResult = null;

            // Parameter überprüfen
            if ((treeNode != null) && (pFindThisTab != null))
            {
                bParamsAreValid = true;
            }

            if (bParamsAreValid)
            {
                bParamsAreValid = true;
                // The cast expects every node's Tag to hold a TabPage or null, as DoAddNode
                // creates them.
                pTabPage = (TabPage)treeNode.Tag;
                if ((pTabPage != null) && (pTabPage == pFindThisTab))
                {
                    bParamsAreValid = true;
                }
                else
                {
                    bParamsAreValid = false;
                }

                if (bParamsAreValid)
                {
                    if (pbExist != null)
                    {
                        *pbExist = true;
                    }

                    // Ergebnis
                    return treeNode;
                }

                // weitersuchen ... in Kind-Nodes
                AllNodes = treeNode.Nodes.GetEnumerator();
                // Recursion depth equals the tree depth, which is two levels for the tree built in
                // Load.
                while (AllNodes.MoveNext())
                {
                    aNode = (TreeNode)AllNodes.Current;
                    pFindNodeResult = SetFindRecursive(aNode, pFindThisTab, pbExist);
                    if (pFindNodeResult != null)
                    {
                        return pFindNodeResult;
                    }
                }
            
            }

            // Ergebnis
            return null;
        }

        /// <summary>
        /// Walks the root nodes in order and searches each subtree. treeView has to be non-null,
        /// which DoFindNode checks before calling.
        /// </summary>
        public TreeNode CallFindRecursive(TreeView treeView, TabPage pFindThisTab, bool* pbExist)
        {
            IEnumerator AllNodesSetNode = null;
            TreeNodeCollection SetNode = null;

            TreeNode aNode = null;
            TreeNode pFindNodeResult = null;

            SetNode = treeView.Nodes;
            AllNodesSetNode = SetNode.GetEnumerator();
            while (AllNodesSetNode.MoveNext())
            {
                aNode = (TreeNode)AllNodesSetNode.Current;
                pFindNodeResult = SetFindRecursive(aNode, pFindThisTab, pbExist);
                if (pFindNodeResult != null)
                {
                    return pFindNodeResult;
                }
            }

            // Ergebnis
            return null;
        }

        /// <summary>
        /// Enables or disables the tree and tab control together and returns true in both cases.
        /// </summary>
        public bool DoSetEnabled(bool bEnable)
        {
            bool bResult = false;

            // Wenn Enable true ist dann
            if (bEnable)
            {
                tvProp.Enabled = true;
                tabSettings.Enabled = tvProp.Enabled;
                // Set after Enabled, so it overrides the Window color that tvProp_EnabledChanged
                // has just applied, and the color captured in Load is restored.
                tvProp.BackColor = m_ptvPropBackColor;
            }
            else
            {
                tvProp.Enabled = false;
                tabSettings.Enabled = tvProp.Enabled;
                // Same color that tvProp_EnabledChanged applies for a disabled tree.
                tvProp.BackColor = SystemColors.ButtonFace;
            }

            // Ergebnis
            bResult = true;
            return bResult;
        }


        /// <summary>
        /// Returns false only for a null page. The buffer from AllocString(4098) is released again
        /// before returning.
        /// </summary>
        public bool DoSaveTabManager(TabPage pTabPage)
        {
            IntPtr pMemMgr = IntPtr.Zero;
            bool bParamsAreValid;
            bool bResult;
            string sVal = null;

            bParamsAreValid = true;
            pMemMgr = (IntPtr)Module1.AllocString(4098);
            sVal = null;

            // Parameter überprüfen
            if (pTabPage != null)
            {
                bParamsAreValid = true;
            }
            else
            {
                bParamsAreValid = false;
            }

            // Freigabe des Speichers
            if (pMemMgr != IntPtr.Zero)
            {
                Module1.FreeString((void*)pMemMgr);
            }
            pMemMgr = IntPtr.Zero;

            // Ergebnis
            bResult = bParamsAreValid;
            return bResult;
        }

        /// <summary>
        /// Disables and greys the tree and tabs, then lets pending messages run through
        /// Module1.ProcessMessages and Application.DoEvents so that state is painted. It then reads
        /// the four SSO flags from Module1 into fields that DoReadTabSSO uses. Returns true in
        /// every case.
        /// </summary>
        public bool DoReadSSOCardStatus(bool bSetEnabled)
        {
            bool bResult = false;

            // Alles aus ....
            tvProp.Enabled = false;
            tabSettings.Enabled = tvProp.Enabled;

            // Saved before greying so the original color can be put back.
            System.Drawing.Color temp = tvProp.BackColor;

            tvProp.BackColor = SystemColors.ButtonFace;

            Module1.ProcessMessages(null, 0, 0);
            Application.DoEvents();

            // Besonderheit ... bei CG6CE ist es besser alles von der Initialisierung erledigen zu lassen,
            // ohne dass der User mit einer Kartenauswahl von sich aus genervt wird.

            m_bIsSSOAdminCard = Module1.SSO_IsAdminCard(m_pLSOwner, null, 0, true, false, true);

            // Verzeichnis mit den Steuerdateien
            m_bIsSSOEnvWriteProtected = Module1.SSO_IsEnvWriteProtected(m_pLSOwner, null, null);

            // Zustand des Polices Verzeichnisses
            m_bIsSSOEnvValid = Module1.SSO_IsEnvValid(m_pLSOwner);

            // Revision der Steuerdatei
            m_bIsSSOConfigFileValid = Module1.SSO_IsConfigFileValid(m_pLSOwner, null, true);

            // Only with bSetEnabled true are the controls re-enabled. With false they stay
            // disabled for the caller to restore.
            if (bSetEnabled)
            {
                tvProp.Enabled = true;
                tabSettings.Enabled = tvProp.Enabled;
                // Set after Enabled so it overrides the color tvProp_EnabledChanged applied.
                tvProp.BackColor = temp;
            }

            bResult = true;
            return bResult;
        }

        private void btnFacebook_Click(object sender, System.EventArgs e)
        {
            // The link buttons below each pass a text obtained from Module1 to XLS_Open.
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
        }

        private void btnTwitter_Click(object sender, System.EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
        }

        private unsafe void btnSupport_Click(System.Object sender, System.EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner, null), false);
        }

        private void btnShop_Click(object sender, System.EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, null), false);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private unsafe void GUIDlgCryptProp_Shown(object sender, System.EventArgs e)
        {
            TreeNode pFindNode = null;

            // GUI stellen
            if (Visible)
            {
                // Switching TopMost on and back off brings the window to the front without leaving
                // it on top.
                this.TopMost = true;
                Module1.XLS_Sleep(50);
                this.TopMost = false;
                // The toolstrips are made visible only once the form is visible.
                toolStrip.Visible = true;

                btnMinimize.Text = "0";
                btnMaximize.Text = "1";
                btnClose.Text = "r";
                toolStripOLE.Visible = true;
                toolStripSharedDrive.Visible = true;
                toolStripCryptDrive.Visible = true;
                toolStripLogon1.Visible = true;
                toolStripLogon2.Visible = true;
                toolStripSSO1.Visible = true;
                toolStripSSO2.Visible = true;
                toolStripSSO3.Visible = true;
                toolStripSSO4.Visible = true;
                toolStripCryptMail.Visible = true;
                toolStripKeySafe.Visible = true;
                toolStripKeyMgmt1.Visible = true;
                toolStripKeyMgmt2.Visible = true;
                toolStripAdmin1.Visible = true;
                toolStripAllgemein1.Visible = true;
                // Shown only when the dialog lacks administrator registry access and CanRunAsAdmin
                // returns true.
                tbbtnRunAsAdmin.Visible = (!m_bRegAccessAdm && Module1.CanRunAsAdmin(m_pLSOwner));
                btnClose.Text = "r";
                // Falls die Tab-Seite per Kommandozeile vorgegeben wurde,
                // verzweige direkt auf den korrekten Tab
                if ((tvProp != null) && (tvProp.Nodes.Count > 0))
                {
                    pFindNode = null;
                    // m_dwExpandOption picks the area and m_dwExecOption the sub-page for some of
                    // them. For example, 8 with exec 4 selects tabSharedDrive1, and 8 with any
                    // other exec selects tabSharedDrive. Flags 128 and 512 both lead to tabAdmin,
                    // matching how Load adds that area for either flag.
                    switch (m_dwExpandOption)
                    {
                        case 1:
                            pFindNode = DoFindNode(tvProp, tabOLE, null);
                            break;
                        case 2:
                            pFindNode = DoFindNode(tvProp, tabManager, null);
                            break;
                        case 8:
                            if (m_dwExecOption == 4)
                            {
                                pFindNode = DoFindNode(tvProp, tabSharedDrive1, null);
                            }
                            else
                            {
                                pFindNode = DoFindNode(tvProp, tabSharedDrive, null);
                            }
                            break;
                        case 1024:
                            if (m_dwExecOption == 2)
                            {
                                pFindNode = DoFindNode(tvProp, tabCryptDrive1, null);
                            } else
                            {
                                pFindNode = DoFindNode(tvProp, tabCryptDrive, null);
                            }

                            break;
                        case 16:
                            if (m_dwExecOption == 1)
                            {
                                pFindNode = DoFindNode(tvProp, tabLogon1, null);
                            }
                            else
                            {
                                pFindNode = DoFindNode(tvProp, tabLogon, null);
                            }
                            break;
                        case 32:
                            pFindNode = DoFindNode(tvProp, tabCryptMail, null);
                            break;
                        case 64:
                            pFindNode = DoFindNode(tvProp, tabKeyMgmt, null);
                            break;
                        case 128:
                            pFindNode = DoFindNode(tvProp, tabAdmin, null);
                            break;
                        case 256:
                            pFindNode = DoFindNode(tvProp, tabAllgemein, null);
                            break;
                        case 2048:
                            pFindNode = DoFindNode(tvProp, tabAllgemein1, null);
                            break;
                        case 512:
                            pFindNode = DoFindNode(tvProp, tabAdmin, null);
                            break;
                        case 8192:
                            if (m_dwExecOption == 8)
                            {
                                pFindNode = DoFindNode(tvProp, tabKeySafe1, null);
                            }
                            else
                            {
                                pFindNode = DoFindNode(tvProp, tabKeySafe, null);
                            }
                            break;
                        case 16384:
                            pFindNode = DoFindNode(tvProp, tabSSO, null);
                            break;
                        default:
                            break;
                    }
                    // Setting SelectedNode raises BeforeSelect and AfterSelect, so the chosen page
                    // is loaded from the registry at this point.
                    if (pFindNode != null)
                    {
                        // Additional
                        tvProp.SelectedNode = pFindNode;
                    }

                    // default
                    if ((tvProp.SelectedNode == null) && (tvProp.Nodes.Count > 0))
                    {
                        tvProp.SelectedNode = tvProp.Nodes[0];
                    }
                }
                // Schalter der das OnShow Handling verhindert hat.
                m_bOnStartUp = false;

                // Wenn Autoclose angegeben ist dann
                if (m_bAutoClose)
                {
                    // Ggf. das Fenster schliessen
                    Close();
                }
                else
                {
                    // Update
                    Module1.GUIPropUpdate(m_pGUIProp);

                    // Beschriftung der letzten Summe ...
                    Module1.UpdateOwnerStatus(m_pLSOwner, null, 0x3);

                    // Ggf. das Timing einschalten
                    tmrOperationUpdate.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads the page tagged on the newly selected node. Nodes without a tag are ignored.
        /// </summary>
        private void tvProp_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e != null)
            {
                if (e.Node != null)
                {
                    if (e.Node.Tag != null)
                    {
                        DoReadTabFromReg((TabPage)e.Node.Tag);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the page being left before the selection changes, so its settings are stored
        /// before DoReadTabFromReg switches the tab. Nothing is saved when no node was selected
        /// yet, as on the first selection made in Shown.
        /// </summary>
        private void tvProp_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            if (tvProp != null)
            {
                if (tvProp.SelectedNode != null)
                {
                    if (tvProp.SelectedNode.Tag != null)
                    {
                        DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
                    }
                }
            }
        }

        private void GUIDlgCryptProp_Load(object sender, System.EventArgs e)
        {
            TreeNode pNode = null;

            // Set here and cleared at the end of Shown.
            m_bOnStartUp = true;
            // Captured before anything disables the tree, so DoSetEnabled can restore it later.
            m_ptvPropBackColor = tvProp.BackColor;
            lblTitle.Text = this.Text;

            // Der Baum der Seiten: je Bereich, den die Optionen zeigen, ein Knoten mit seinen Unterseiten
            tvProp.Nodes.Clear();
            // Each shown area adds a root with its child pages. For example, flag 16 adds tabLogon
            // with tabLogon1 and tabLogon2 beneath it.
            if (DoIsTabShown(1)) { pNode = DoAddNode(null, tabOLE); DoAddNode(pNode, tabOLE1); }
            if (DoIsTabShown(2)) { DoAddNode(null, tabManager); }
            if (DoIsTabShown(8)) { pNode = DoAddNode(null, tabSharedDrive); DoAddNode(pNode, tabSharedDrive1); }
            if (DoIsTabShown(1024)) { pNode = DoAddNode(null, tabCryptDrive); DoAddNode(pNode, tabCryptDrive1); }
            if (DoIsTabShown(16)) { pNode = DoAddNode(null, tabLogon); DoAddNode(pNode, tabLogon1); DoAddNode(pNode, tabLogon2); }
            if (DoIsTabShown(16384)) { pNode = DoAddNode(null, tabSSO); DoAddNode(pNode, tabSSO1); DoAddNode(pNode, tabSSO2); DoAddNode(pNode, tabSSO3); DoAddNode(pNode, tabSSO4); }
            if (DoIsTabShown(32)) { pNode = DoAddNode(null, tabCryptMail); DoAddNode(pNode, tabCryptMail1); }
            if (DoIsTabShown(8192)) { pNode = DoAddNode(null, tabKeySafe); DoAddNode(pNode, tabKeySafe1); }
            if (DoIsTabShown(64)) { pNode = DoAddNode(null, tabKeyMgmt); DoAddNode(pNode, tabKeyMgmt1); DoAddNode(pNode, tabKeyMgmt2); }
            // The admin area appears for flag 128 or 512, and the general area for 256 or 2048.
            if (DoIsTabShown(128) || DoIsTabShown(512)) { pNode = DoAddNode(null, tabAdmin); DoAddNode(pNode, tabAdmin1); }
            if (DoIsTabShown(256) || DoIsTabShown(2048)) { pNode = DoAddNode(null, tabAllgemein); DoAddNode(pNode, tabAllgemein1); }
            // Expands every root so all child pages are visible.
            tvProp.ExpandAll();
        }

        /// <summary>
        /// Zero means no restriction; otherwise the option's bit has to be set. For example, with
        /// m_dwShowOptions 0x0A the flags 2 and 8 pass and 16 does not, so only the manager and
        /// shared drive areas appear.
        /// </summary>
        private bool DoIsTabShown(uint dwOption)
        {
            // Keine Vorgabe: alle Bereiche
            return ((m_dwShowOptions == 0) || ((m_dwShowOptions & dwOption) != 0));
        }

        private TreeNode DoAddNode(TreeNode pParent, TabPage pTabPage)
        {
            // Creates a node titled with the page text and tagged with the page. pTabPage has to
            // be non-null.
            TreeNode pNode = new TreeNode(pTabPage.Text);

            pNode.Tag = pTabPage;
            // Without a parent the node becomes a root. The node is returned so children can be
            // added under it.
            if (pParent != null)
            {
                pParent.Nodes.Add(pNode);
            }
            else
            {
                tvProp.Nodes.Add(pNode);
            }
            return pNode;
        }

        // Die Einstellungen einer Seite, die in der Registry stehen
        private object[] DoGetTabSettings(TabPage pTabPage)
        {
            // Controls stored for each page, with value names taken from the control names. Pages
            // not listed get an empty array, so saving or reading them stores nothing and only the
            // page-specific refresh runs.
            if (pTabPage == tabOLE1) return new object[] { toolStripComboBoxOLEEnc };
            if (pTabPage == tabSharedDrive1) return new object[] { toolStripComboBoxSharedDriveEnc, toolStripComboBoxSharedDriveTimeOut };
            if (pTabPage == tabCryptDrive1) return new object[] { toolStripComboBoxCryptDriveEnc };
            if (pTabPage == tabLogon1) return new object[] { toolStripComboBoxLogonEnc };
            if (pTabPage == tabLogon2) return new object[] { toolStripComboBoxLogonReader, toolStripComboBoxLogonCSP };
            if (pTabPage == tabSSO1) return new object[] { toolStripComboBoxSSOEnc };
            if (pTabPage == tabSSO4) return new object[] { toolStripComboBoxSSOReader, edtSSOConfigFile, edtSSOKeyFile };
            if (pTabPage == tabCryptMail1) return new object[] { toolStripComboBoxCryptMailEnc };
            if (pTabPage == tabKeySafe1) return new object[] { toolStripComboBoxKeySafeEnc };
            // Restoring these radios fires their CheckedChanged handler, which passes the restored
            // mode to SetSymmKeyMode.
            if (pTabPage == tabKeyMgmt1) return new object[] { toolStripComboBoxSymmReader, rbSymmKeyPassword, rbSymmKeySmartcard, rbSymmKeyBoth };
            if (pTabPage == tabKeyMgmt2) return new object[] { cmbEncRSAOIDs, cmbSigRSAOIDs, edtFilePKIStore };
            if (pTabPage == tabAdmin1) return new object[] { edtRegAdminServer, edtAdminAccountPath, edtAdminPrivatePath, chkAdminPropOnlyForAdmins };
            if (pTabPage == tabAllgemein1) return new object[] { tbRmvLevel };
            return new object[0];
        }

        // Schlüssel der Einstellungen einer Seite: HKCU\Software\<Programm>\Settings\<Seite>
        private string DoGetRegKey(TabPage pTabPage)
        {
            // For example, a page named tabOLE1 maps to Software\<program name>\Settings\tabOLE1
            // under HKEY_CURRENT_USER, with the program name copied from XLS_PROGRAM_NAME.
            return "Software\\" + new string(Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false)) + "\\Settings\\" + pTabPage.Name;
        }

        public bool DoSaveToReg(TabPage pTabPage, string sName, object oValue)
        {
            // CreateSubKey opens the key for writing and creates it if it is missing. Registry
            // exceptions propagate to the caller.
            using (Microsoft.Win32.RegistryKey hKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(DoGetRegKey(pTabPage)))
            {
                if (hKey == null)
                {
                    return false;
                }
                // An int is stored as a DWORD and a string as REG_SZ, which decides what
                // DoReadFromReg returns later.
                hKey.SetValue(sName, oValue);
            }
            return true;
        }

        public object DoReadFromReg(TabPage pTabPage, string sName)
        {
            // OpenSubKey opens read-only. The result is null when either the key or the value is
            // missing, and DoReadTabFromReg then keeps the control's current value.
            using (Microsoft.Win32.RegistryKey hKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(DoGetRegKey(pTabPage)))
            {
                return (hKey != null) ? hKey.GetValue(sName) : null;
            }
        }

        // Gewählter Algorithmus eines Bereichs
        public bool DoSaveEncAlg(TabPage pTabPage, ToolStripComboBox cmbEncAlg)
        {
            // No selection (index -1) writes nothing and returns false, so this save path stores
            // no negative index.
            if (cmbEncAlg.SelectedIndex < 0)
            {
                return false;
            }
            return DoSaveToReg(pTabPage, cmbEncAlg.Name, cmbEncAlg.SelectedIndex);
        }

        /// <summary>
        /// Writes each stored control of the page under its own name: combo indexes, check and
        /// radio states as 1 or 0, trackbar values and text.
        /// </summary>
        public bool DoSaveTabToReg(TabPage pTabPage)
        {
            bool bResult = false;

            // Während des Einlesens nichts zurückschreiben
            if ((pTabPage == null) || m_bOnReadTab)
            {
                // Returns false for a null page or while a page is being read, which keeps change
                // handlers fired by the restore from writing back.
                return bResult;
            }
            bResult = true;
            foreach (object oSetting in DoGetTabSettings(pTabPage))
            {
                // ToolStripComboBox is a ToolStripItem, not a ComboBox, so it needs its own
                // branch. Its result is not folded into bResult.
                if (oSetting is ToolStripComboBox)
                {
                    DoSaveEncAlg(pTabPage, (ToolStripComboBox)oSetting);
                }
                else if ((oSetting is ComboBox) && (((ComboBox)oSetting).SelectedIndex >= 0))
                {
                    // A ComboBox with no selection is skipped and does not affect the result. Any
                    // other failed write turns bResult false while later controls are still
                    // written.
                    bResult &= DoSaveToReg(pTabPage, ((ComboBox)oSetting).Name, ((ComboBox)oSetting).SelectedIndex);
                }
                else if (oSetting is CheckBox)
                {
                    bResult &= DoSaveToReg(pTabPage, ((CheckBox)oSetting).Name, ((CheckBox)oSetting).Checked ? 1 : 0);
                }
                else if (oSetting is RadioButton)
                {
                    bResult &= DoSaveToReg(pTabPage, ((RadioButton)oSetting).Name, ((RadioButton)oSetting).Checked ? 1 : 0);
                }
                else if (oSetting is TrackBar)
                {
                    bResult &= DoSaveToReg(pTabPage, ((TrackBar)oSetting).Name, ((TrackBar)oSetting).Value);
                }
                else if (oSetting is TextBox)
                {
                    bResult &= DoSaveToReg(pTabPage, ((TextBox)oSetting).Name, ((TextBox)oSetting).Text);
                }
            }
            return bResult;
        }

        public bool DoReadTabFromReg(TabPage pTabPage)
        {
            object oValue = null;

            // A null page returns false before any state is changed.
            if (pTabPage == null)
            {
                return false;
            }
            // Set before any control changes, so change handlers that reach DoSaveTabToReg return
            // without writing.
            m_bOnReadTab = true;

            // Die gewählte Seite zeigen
            tabSettings.SelectedTab = pTabPage;
            // A form text of X and a page text of Y give the title X - Y.
            lblTitle.Text = this.Text + " - " + pTabPage.Text;

            foreach (object oSetting in DoGetTabSettings(pTabPage))
            {
                // Toolstrip items are not Controls, so their name is read through ToolStripItem.
                if (oSetting is ToolStripItem)
                {
                    oValue = DoReadFromReg(pTabPage, ((ToolStripItem)oSetting).Name);
                }
                else
                {
                    oValue = DoReadFromReg(pTabPage, ((Control)oSetting).Name);
                }
                // A missing value leaves the control as it is.
                if (oValue == null)
                {
                    continue;
                }
                // All stored values except text are expected to be DWORDs, because the casts to
                // int throw for any other type. Indexes are checked only against the upper bound,
                // since saving writes none below zero. Trackbar values are clamped into range: a
                // stored 9 with a maximum of 5 becomes 5, and -2 with a minimum of 0 becomes 0.
                if ((oSetting is ToolStripComboBox) && ((int)oValue < ((ToolStripComboBox)oSetting).Items.Count))
                {
                    ((ToolStripComboBox)oSetting).SelectedIndex = (int)oValue;
                }
                else if ((oSetting is ComboBox) && ((int)oValue < ((ComboBox)oSetting).Items.Count))
                {
                    ((ComboBox)oSetting).SelectedIndex = (int)oValue;
                }
                else if (oSetting is CheckBox)
                {
                    ((CheckBox)oSetting).Checked = ((int)oValue != 0);
                }
                else if (oSetting is RadioButton)
                {
                    ((RadioButton)oSetting).Checked = ((int)oValue != 0);
                }
                else if (oSetting is TrackBar)
                {
                    ((TrackBar)oSetting).Value = Math.Min(Math.Max((int)oValue, ((TrackBar)oSetting).Minimum), ((TrackBar)oSetting).Maximum);
                }
                else if (oSetting is TextBox)
                {
                    ((TextBox)oSetting).Text = oValue.ToString();
                }
            }

            // Was die Seite sonst noch zeigt
            if (pTabPage == tabManager)
            {
                // Pages with state outside the registry refresh it from Module1, and each refresh
                // is asked to re-enable the tree.
                DoReadTabManager(pTabPage, true);
            }
            else if ((pTabPage == tabSSO) || (pTabPage == tabSSO1) || (pTabPage == tabSSO2) || (pTabPage == tabSSO3) || (pTabPage == tabSSO4))
            {
                DoReadTabSSO(pTabPage, true);
            }
            else if ((pTabPage == tabKeySafe) || (pTabPage == tabKeySafe1))
            {
                DoReadTabKeySafe(pTabPage, true);
            }
            else if ((pTabPage == tabKeyMgmt) || (pTabPage == tabKeyMgmt1) || (pTabPage == tabKeyMgmt2))
            {
                DoReadTabKeyMgmt(pTabPage, true);
            }
            else if ((pTabPage == tabAdmin) || (pTabPage == tabAdmin1))
            {
                DoReadTabAdmin(pTabPage, true);
            }

            // Cleared last, so later control changes save again.
            m_bOnReadTab = false;
            return true;
        }

        public bool DoReadTabManager(TabPage pTabPage, bool bSetEnabled)
        {
            // Verbunden?
            bool bIsConnected = Module1.IsManagerConnected(m_pLSOwner);

            // Exactly one of the two pictures is visible, chosen by the connection state.
            pbManagerActive.Visible = bIsConnected;
            pbManagerInactive.Visible = !bIsConnected;
            DoSetEnabled(bSetEnabled);
            return true;
        }

        /// <summary>
        /// Refreshes the SSO flags first, because the button rules below read them.
        /// </summary>
        public bool DoReadTabSSO(TabPage pTabPage, bool bSetEnabled)
        {
            // Zustand der Karte und der Steuerdateien
            DoReadSSOCardStatus(bSetEnabled);

            pnlSSOAdminCard.Enabled = m_bIsSSOAdminCard;
            // Removing an application from the list needs a selected item.
            tbSSOAppRmv.Enabled = (lvSSOApplications.SelectedItems.Count > 0) && !m_bIsSSOEnvWriteProtected;
            // Removing a user needs a root node in tvSSOAccounts and removing an account
            // application needs a child node, so at most one of the two is enabled. All three
            // buttons stay off while the SSO environment is write-protected.
            tbSSORmvUser.Enabled = (tvSSOAccounts.SelectedNode != null) && (tvSSOAccounts.SelectedNode.Parent == null) && !m_bIsSSOEnvWriteProtected;
            tbSSORmvApplication.Enabled = (tvSSOAccounts.SelectedNode != null) && (tvSSOAccounts.SelectedNode.Parent != null) && !m_bIsSSOEnvWriteProtected;
            return true;
        }

        public bool DoReadTabKeySafe(TabPage pTabPage, bool bSetEnabled)
        {
            // Module1 fills lvKeySafe, and the three buttons below then follow whether any entry
            // is selected.
            Module1.APMSafeListKeySafes(m_pGUIProp, lvKeySafe);
            bool bSelected = (lvKeySafe.SelectedItems.Count > 0);

            tbKeySafeOpen.Enabled = bSelected;
            tbKeySafeModify.Enabled = bSelected;
            tbKeySafeRemove.Enabled = bSelected;
            // ORing with the current state means false never disables an enabled tree: false keeps
            // an enabled tree enabled and a disabled tree disabled.
            DoSetEnabled(bSetEnabled || tvProp.Enabled);
            return true;
        }

        public bool DoReadTabKeyMgmt(TabPage pTabPage, bool bSetEnabled)
        {
            // Symmetrisches System nur, wenn vorhanden
            pnlSymmSystem.Enabled = Module1.FLS_IS_SYMM(m_pLSOwner);
            // Both store buttons stay off until a selection in one of the store lists enables one
            // of them.
            btnAddPKIStore.Enabled = false;
            btnRmvPKIStore.Enabled = false;
            DoSetEnabled(bSetEnabled || tvProp.Enabled);
            return true;
        }

        public bool DoReadTabAdmin(TabPage pTabPage, bool bSetEnabled)
        {
            // Den Dienst wieder starten, anhalten und neu starten lassen
            tbStartService.Enabled = true;
            tbStopService.Enabled = true;
            tbRestartService.Enabled = true;
            tbUSBInstall.Enabled = Module1.IsUSBInstallAvailable(m_pLSOwner, null);
            // The admin panel is usable only with administrator registry access.
            pnlAdminProp.Enabled = m_bRegAccessAdm;
            DoSetEnabled(bSetEnabled || tvProp.Enabled);
            return true;
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            if (tvProp != null)
            {
                if (tvProp.SelectedNode != null)
                {
                    // Saves the current page and reads it back, so the controls show what was
                    // actually stored, with trackbar values clamped and radio modes sent again.
                    DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
                    DoReadTabFromReg((TabPage)tvProp.SelectedNode.Tag);
                }
            }
        }

        private unsafe void btntabOLEExtended_Click(object sender, System.EventArgs e)
        {
            TreeNode pFindNode = null;

            // Like the other jump buttons, selecting the node lets the select events save the old
            // page and load the new one.
            pFindNode = DoFindNode(tvProp, tabOLE1, null);
            if (pFindNode != null)
            {
                // Additional
                tvProp.SelectedNode = pFindNode;
            }
        }

        private unsafe void reManagerPlugIn_Click(object sender, System.EventArgs e)
        {
            byte bIsConnected;

            // bIsConnected holds the requested state, not the current one. When connected,
            // ConnectManager gets false, otherwise true.
            if (Module1.IsManagerConnected(m_pLSOwner))
            {
                bIsConnected = 0;
            }
            else
            {
                bIsConnected = 1;
            }

            // On success the manager page is refreshed and the tree is re-enabled.
            if (Module1.ConnectManager(m_pGUIProp, (bIsConnected != 0 ? true : false), true, true))
            {
                DoReadTabManager(tabManager, true);
            }
        }

        private unsafe void btntabSharedDriveExtended_Click(object sender, EventArgs e)
        {
            TreeNode pFindNode = null;

            pFindNode = DoFindNode(tvProp, tabSharedDrive1, null);
            if (pFindNode != null)
            {
                // Additional
                tvProp.SelectedNode = pFindNode;
            }
        }

        private unsafe void tbSharedDriveModify_Click(System.Object sender, System.EventArgs e)
        {
            tbSharedDriveModify.Enabled = false;

            // On success re-reads tabSharedDrive1, which also makes that page the visible tab.
            if (Module1.GUIPropItemModify(m_pGUIProp, lvSharedDrive))
            {
                DoReadTabFromReg(tabSharedDrive1);
            }

            tbSharedDriveModify.Enabled = true;
        }

        private unsafe void tbSharedDriveRemove_Click(System.Object sender, System.EventArgs e)
        {
            tbSharedDriveRemove.Enabled = false;

            // Same refresh after a successful removal.
            if (Module1.GUIPropItemRemove(m_pGUIProp, lvSharedDrive))
            {
                DoReadTabFromReg(tabSharedDrive1);
            }

            tbSharedDriveRemove.Enabled = true;
        }

        // lvSharedDrive_KeyDown
        private void lvSharedDrive_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter modifies and Delete removes, each only while its button is enabled. Escape
            // closes the dialog.
            if (e.KeyValue == (int)Keys.Return)
            {
                if (tbSharedDriveModify.Enabled)
                {
                    tbSharedDriveModify_Click(sender, null);
                }
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Escape)
            {
                // Programm beenden
                Close();
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Delete)
            {
                // Entfernen ...
                if (tbSharedDriveRemove.Enabled)
                {
                    tbSharedDriveRemove_Click(sender, null);
                }
                e.Handled = true;
            }
        }

        private unsafe void btntabCryptDriveExtended_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode pFindNode = null;

            pFindNode = DoFindNode(tvProp, tabCryptDrive1, null);
            if (pFindNode != null)
            {
                // Additional
                tvProp.SelectedNode = pFindNode;
            }
        }

        private unsafe void tbCryptDriveCheck_Click(System.Object sender, System.EventArgs e)
        {
            tbCryptDriveCheck.Enabled = false;

            // Check, shortcut, open and close each run their Module1 routine on lvCryptDrive with
            // their own button disabled while it runs.
            Module1.CryptDrive_Check(m_pGUIProp, lvCryptDrive, true);

            tbCryptDriveCheck.Enabled = true;
        }

        private unsafe void tbCryptDriveShortCut_Click(System.Object sender, System.EventArgs e)
        {
            tbCryptDriveShortCut.Enabled = false;

            Module1.CryptDrive_CreateShortcut(m_pGUIProp, lvCryptDrive, false, true, null);

            tbCryptDriveShortCut.Enabled = true;
        }

        private unsafe void tbCryptDriveOpen_Click(System.Object sender, System.EventArgs e)
        {
            tbCryptDriveOpen.Enabled = false;

            // Open and close share CryptDrive_OpenClose and differ only in the last argument, true
            // for open and false for close.
            Module1.CryptDrive_OpenClose(m_pGUIProp, lvCryptDrive, null, true);

            tbCryptDriveOpen.Enabled = true;
        }

        private unsafe void tbCryptDriveClose_Click(System.Object sender, System.EventArgs e)
        {
            tbCryptDriveClose.Enabled = false;

            Module1.CryptDrive_OpenClose(m_pGUIProp, lvCryptDrive, null, false);

            tbCryptDriveClose.Enabled = true;
        }

        private unsafe void tbCryptDriveModify_Click(System.Object sender, System.EventArgs e)
        {
            tbCryptDriveModify.Enabled = false;

            // On success re-reads tabCryptDrive1, which also makes it the visible tab.
            if (Module1.GUIPropItemModify(m_pGUIProp, lvCryptDrive))
            {
                DoReadTabFromReg(tabCryptDrive1);
            }

            tbCryptDriveModify.Enabled = true;
        }

        private unsafe void tbCryptDriveRemove_Click(System.Object sender, System.EventArgs e)
        {
            tbCryptDriveRemove.Enabled = false;

            if (Module1.GUIPropItemRemove(m_pGUIProp, lvCryptDrive))
            {
                DoReadTabFromReg(tabCryptDrive1);
            }

            tbCryptDriveRemove.Enabled = true;
        }

        // lvCryptDrive_KeyDown
        private void lvCryptDrive_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Same key mapping as lvSharedDrive, using the CryptDrive buttons.
            if (e.KeyValue == (int)Keys.Return)
            {
                if (tbCryptDriveModify.Enabled)
                {
                    tbCryptDriveModify_Click(sender, null);
                }
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Escape)
            {
                // Programm beenden
                Close();
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Delete)
            {
                // Entfernen ...
                if (tbCryptDriveRemove.Enabled)
                {
                    tbCryptDriveRemove_Click(sender, null);
                }
                e.Handled = true;
            }
        }

        private unsafe void btntabLogonAccounts_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode pFindNode = null;

            pFindNode = DoFindNode(tvProp, tabLogon1, null);
            if (pFindNode != null)
            {
                // Additional
                tvProp.SelectedNode = pFindNode;
            }
        }

        private unsafe void btntabLogonExtended_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode pFindNode = null;

            pFindNode = DoFindNode(tvProp, tabLogon2, null);
            if (pFindNode != null)
            {
                // Additional
                tvProp.SelectedNode = pFindNode;
            }
        }

        private unsafe void tbLogonRmvAccount_Click(System.Object sender, System.EventArgs e)
        {
            tbLogonRmvAccount.Enabled = false;
            // Disables the whole tree during the removal and re-enables it afterwards on both
            // paths.
            DoSetEnabled(false);

            // Gibt es etwas zum entfernen
            if (tvLogonAccounts.SelectedNode != null)
            {
                // The reload runs only when a node was selected and the removal succeeded.
                if (Module1.GUIPropItemRemove(m_pGUIProp, tvLogonAccounts))
                {
                    DoReadTabFromReg(tabLogon1);
                }
            }

            DoSetEnabled(true);
            tbLogonRmvAccount.Enabled = true;
        }

        // tvLogonAccounts_KeyDown
        private void tvLogonAccounts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter is swallowed without action. Delete removes the selected account while the
            // button is enabled.
            if (e.KeyValue == (int)Keys.Return)
            {
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Escape)
            {
                // Programm beenden ...
                Close();
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Delete)
            {
                // Entfernen ...
                if (tbLogonRmvAccount.Enabled)
                {
                    tbLogonRmvAccount_Click(sender, null);
                }
                e.Handled = true;
            }
        }

        private unsafe void tbSSOReset_Click(System.Object sender, System.EventArgs e)
        {
            // The three reset buttons are kept in step so none of them can start another reset
            // while one runs.
            tbSSOReset.Enabled = false;
            btntabSSOReset.Enabled = tbSSOReset.Enabled;
            tbSSOReset4.Enabled = tbSSOReset.Enabled;

            Module1.SSO_Reset(m_pLSOwner, true);

            // The view is updated after the reset whatever SSO_Reset returned.
            Module1.SSO_UpdateView(m_pGUIProp);

            tbSSOReset.Enabled = true;
            btntabSSOReset.Enabled = tbSSOReset.Enabled;
            tbSSOReset4.Enabled = tbSSOReset.Enabled;
        }

        private unsafe void btntabSSOAccounts_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode pFindNode = null;

            pFindNode = DoFindNode(tvProp, tabSSO2, null);
            if (pFindNode != null)
            {
                // Additional
                tvProp.SelectedNode = pFindNode;
            }
        }

        private unsafe void btntabSSOExtended_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode pFindNode = null;

            pFindNode = DoFindNode(tvProp, tabSSO4, null);
            if (pFindNode != null)
            {
                // Additional
                tvProp.SelectedNode = pFindNode;
            }
        }

        private unsafe void tbSSOAppRmv_Click(System.Object sender, System.EventArgs e)
        {
            // tbSSOAppRmv is not re-enabled directly. DoReadTabSSO sets it again from its
            // selection rule after a successful removal.
            tbSSOAppRmv.Enabled = false;
            DoSetEnabled(false);

            // Gibt es etwas zum entfernen
            if (lvSSOApplications.SelectedItems.Count > 0)
            {
                if (Module1.SSO_RemoveApplication(m_pGUIProp, lvSSOApplications, null, false))
                {
                    DoReadTabSSO(tabSSO1, true);
                }
            }

            DoSetEnabled(true);
        }

        private unsafe void tbSSORmvUser_Click(System.Object sender, System.EventArgs e)
        {
            tbSSORmvUser.Enabled = false;
            DoSetEnabled(false);

            // Gibt es etwas zum entfernen
            if (tvSSOAccounts.SelectedNode != null)
            {
                // Same pattern for a user in tvSSOAccounts, re-read through tabSSO2.
                if (Module1.SSO_RemoveUser(m_pGUIProp, null, tvSSOAccounts, false))
                {
                    DoReadTabSSO(tabSSO2, true);
                }
            }

            DoSetEnabled(true);
        }

        private unsafe void tbSSORmvApplication_Click(System.Object sender, System.EventArgs e)
        {
            tbSSORmvApplication.Enabled = false;
            DoSetEnabled(false);

            // Gibt es etwas zum entfernen
            if (tvSSOAccounts.SelectedNode != null)
            {
                // Application removal from the account tree passes true as the last argument,
                // where user removal passes false.
                if (Module1.SSO_RemoveApplication(m_pGUIProp, null, tvSSOAccounts, true))
                {
                    DoReadTabSSO(tabSSO2, true);
                }
            }

            DoSetEnabled(true);
        }

        // lvSSOApplications_KeyDown
        private void lvSSOApplications_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Return)
            {
                // Enter is swallowed. Delete removes the selected application while that button is
                // enabled.
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Delete)
            {
                // Entfernen ...
                if (tbSSOAppRmv.Enabled)
                {
                    tbSSOAppRmv_Click(sender, null);
                }
                e.Handled = true;
            }
        }

        // tvSSOAccounts_KeyDown
        private void tvSSOAccounts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete tries user removal before application removal. DoReadTabSSO enables at most
            // one of them.
            if (e.KeyValue == (int)Keys.Return)
            {
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Delete)
            {
                // Entfernen ...
                if (tbSSORmvUser.Enabled)
                {
                    tbSSORmvUser_Click(sender, null);
                } else if (tbSSORmvApplication.Enabled)
                {
                    tbSSORmvApplication_Click(sender, null);
                }
                e.Handled = true;
            }

        }

        // rbSSOUserActive_CheckedChanged
        private void rbSSOUserActive_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            TreeNode tnSelNode = null;

            // Für das Update verwendeter Node ...
            tnSelNode = tvSSOAccounts.SelectedNode;
            // Only the selected node's icons change: active gives 1, locked 2, and anything else
            // 0. The three user-status radio handlers share this code.
            if (tnSelNode != null)
            {
                if (rbSSOUserActive.Checked)
                {
                    tnSelNode.ImageIndex = 1;
                }
                else if (rbSSOUserLocked.Checked)
                {
                    tnSelNode.ImageIndex = 2;
                }
                else
                {
                    tnSelNode.ImageIndex = 0;
                }
                tnSelNode.SelectedImageIndex = tnSelNode.ImageIndex;
            }
        }

        // rbSSOUserInActive_CheckedChanged
        private void rbSSOUserInActive_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            rbSSOUserActive_CheckedChanged(sender, e);
        }

        // rbSSOUserLocked_CheckedChanged
        private void rbSSOUserLocked_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            rbSSOUserActive_CheckedChanged(sender, e);
        }

        // btnSSOPasswortSichtbar_Click
        private unsafe void btnSSOPasswortSichtbar_Click(System.Object sender, System.EventArgs e)
        {
            String sMessage = null;

            sMessage = null;

            // PasswordChar 0 means the text is visible, so it switches to '*' and the tooltip
            // offers plain display. '*' or any other character switches to plain display with a
            // hide tooltip.
            switch (edtSSOLogonPass.PasswordChar)
            {
                case (char)0:
                    // Anzeige des Textes ausschalten ...
                    edtSSOLogonPass.PasswordChar = '*';
                    // Unsere "Hilfe"
                    sMessage = new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
                    toolTip.SetToolTip(btnSSOPasswortSichtbar, sMessage);
                    break;
                case '*':
                    // Anzeige des Textes einschalten ...
                    edtSSOLogonPass.PasswordChar = '\0';
                    // Unsere "Hilfe"
                    sMessage = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                    toolTip.SetToolTip(btnSSOPasswortSichtbar, sMessage);
                    break;
                default:
                    // Anzeige des Textes einschalten ...
                    edtSSOLogonPass.PasswordChar = '\0';
                    // Unsere "Hilfe"
                    sMessage = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                    toolTip.SetToolTip(btnSSOPasswortSichtbar, sMessage);
                    break;
            }
            // Focus goes back to the password box after the toggle.
            edtSSOLogonPass.Focus();
        }

        private void tvSSOCards_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete checks the card, user and application remove buttons in that order and runs
            // the first one that is enabled.
            if (e.KeyValue == (int)Keys.Return)
            {
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
            else if (e.KeyValue == (int)Keys.Delete)
            {
                // Entfernen ...
                if (tbSSOCardRmvCard.Enabled)
                {
                    tbSSOCardRmvCard_Click(sender, null);
                } else if (tbSSOCardRmvUser.Enabled)
                {
                    tbSSOCardRmvUser_Click(sender, null);
                } else if (tbSSOCardRmvApp.Enabled)
                {
                    tbSSOCardRmvApp_Click(sender, null);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The card actions share one shape: disable the button and the tree, act only when the
        /// needed node or tag exists, re-read tabSSO3 on success, then re-enable the tree and the
        /// button.
        /// </summary>
        private unsafe void tbSSOCardChgCard_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode tnSelNode = null;

            tbSSOCardChgCard.Enabled = false;
            DoSetEnabled(false);

            // Gibt es etwas zum bearbeiten
            tnSelNode = tvSSOCards.SelectedNode;
            if (tnSelNode != null)
            {
                if (Module1.SSO_ChangeCard(m_pGUIProp, tvSSOCards, true))
                {
                    DoReadTabSSO(tabSSO3, true);
                }
            }

            DoSetEnabled(true);
            tbSSOCardChgCard.Enabled = true;
        }

        private unsafe void tbSSOCardRmvCard_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode tnSelNode = null;

            tbSSOCardRmvCard.Enabled = false;
            DoSetEnabled(false);

            // Gibt es etwas zum bearbeiten
            tnSelNode = tvSSOCards.SelectedNode;
            if (tnSelNode != null)
            {
                if (Module1.SSO_RemoveCard(m_pGUIProp, tvSSOCards, true))
                {
                    DoReadTabSSO(tabSSO3, true);
                }
            }

            DoSetEnabled(true);
            tbSSOCardRmvCard.Enabled = true;
        }

        private unsafe void tbSSOCardAddUser_Click(System.Object sender, System.EventArgs e)
        {
            tbSSOCardAddUser.Enabled = false;
            DoSetEnabled(false);

            // Unlike the other card actions, this one runs without requiring a selected node.
            if (Module1.SSO_AddUser(m_pGUIProp, null, tvSSOCards, true, false))
            {
                DoReadTabSSO(tabSSO3, true);
            }

            DoSetEnabled(true);
            tbSSOCardRmvCard.Enabled = true;
            tbSSOCardAddUser.Enabled = true;
        }

        private unsafe void tbSSOCardCpyUser_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode tnSelNode = null;
            TSSOAccountItem pSSOAccountItem = null;

            tbSSOCardCpyUser.Enabled = false;
            DoSetEnabled(false);

            // Gibt es etwas zum bearbeiten
            tnSelNode = tvSSOCards.SelectedNode;
            if (tnSelNode != null)
            {
                pSSOAccountItem = (TSSOAccountItem)tnSelNode.Tag;
                if (pSSOAccountItem != null)
                {
                    // Copying reuses SSO_AddUser with false where the add button passes true, and
                    // it needs a TSSOAccountItem tag on the selected node.
                    if (Module1.SSO_AddUser(m_pGUIProp, null, tvSSOCards, false, false))
                    {
                        DoReadTabSSO(tabSSO3, true);
                    }
                }
            }

            DoSetEnabled(true);
            tbSSOCardCpyUser.Enabled = true;
        }

        private unsafe void tbSSOCardRmvUser_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode tnSelNode = null;
            TSSOAccountItem pSSOAccountItem = null;

            tbSSOCardRmvUser.Enabled = false;
            DoSetEnabled(false);

            // Gibt es etwas zum bearbeiten
            tnSelNode = tvSSOCards.SelectedNode;
            if (tnSelNode != null)
            {
                pSSOAccountItem = (TSSOAccountItem)tnSelNode.Tag;
                if (pSSOAccountItem != null)
                {
                    // Runs only for a node tagged with an account item.
                    if (Module1.SSO_RemoveUser(m_pGUIProp, null, tvSSOCards, false))
                    {
                        DoReadTabSSO(tabSSO3, true);
                    }
                }
            }

            DoSetEnabled(true);
            tbSSOCardRmvUser.Enabled = true;
        }

        private unsafe void tbSSOCardAddApp_Click(System.Object sender, System.EventArgs e)
        {
            TSSOAccountItem pSSOAccountItem = null;
            TreeNode tnSelNode = null;
            TAPMCardSSO* pAPMCardSSO = null;

            tbSSOCardAddApp.Enabled = false;
            DoSetEnabled(false);

            // Gibt es etwas zum bearbeiten
            tnSelNode = tvSSOCards.SelectedNode;
            if (tnSelNode != null)
            {
                pSSOAccountItem = (TSSOAccountItem)tnSelNode.Tag;
                if (pSSOAccountItem != null)
                {
                    // Needs a valid account item with a non-null card pointer before the native
                    // call.
                    if (pSSOAccountItem.bValid)
                    {
                        pAPMCardSSO = pSSOAccountItem.pAPMCardSSO;
                        if (pAPMCardSSO != null)
                        {
                            if (Module1.SSO_AddApplication(m_pGUIProp, null, tvSSOCards, false))
                            {
                                DoReadTabSSO(tabSSO3, true);
                            }
                        }
                    }
                }
            }

            DoSetEnabled(true);
            tbSSOCardAddApp.Enabled = true;
        }

        private unsafe void tbSSOCardRmvApp_Click(System.Object sender, System.EventArgs e)
        {
            TSSOAccountItem pSSOAccountItem = null;
            TreeNode tnSelNode = null;
            TAPMCardSSO* pAPMCardSSO = null;

            tbSSOCardRmvApp.Enabled = false;
            DoSetEnabled(false);

            // Gibt es etwas zum bearbeiten
            tnSelNode = tvSSOCards.SelectedNode;
            if (tnSelNode != null)
            {
                pSSOAccountItem = (TSSOAccountItem)tnSelNode.Tag;
                if (pSSOAccountItem != null)
                {
                    if (pSSOAccountItem.bValid)
                    {
                        pAPMCardSSO = pSSOAccountItem.pAPMCardSSO;
                        if (pAPMCardSSO != null)
                        {
                            // Same checks as adding, with SSO_RemoveApplication on tvSSOCards.
                            if (Module1.SSO_RemoveApplication(m_pGUIProp, null, tvSSOCards, true))
                            {
                                DoReadTabSSO(tabSSO3, true);
                            }
                        }
                    }
                }
            }

            DoSetEnabled(true);
            tbSSOCardRmvApp.Enabled = true;
        }

        // rbSSOCardActive_CheckedChanged
        private unsafe void rbSSOCardActive_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            TreeNode tnSelNode = null;
            uint dwActive = 0;
            TSSOAccountItem pSSOAccountItem = null;
            TAPMCardSSO* pAPMCardSSO = null;

            // Für das Update verwendeter Node ...
            tnSelNode = tvSSOCards.SelectedNode;
            if (tnSelNode != null)
            {
                // Steuerfiles OK?
                pSSOAccountItem = (TSSOAccountItem)tnSelNode.Tag;
                if (pSSOAccountItem != null)
                {
                    // User Struktur überhaupt Valide?
                    if (pSSOAccountItem.bValid)
                    {
                        // Steuerfile Karte Valid?
                        pAPMCardSSO = pSSOAccountItem.pAPMCardSSO;
                        if (pAPMCardSSO != null)
                        {
                            // Daten Lesen und ggf. Wert übernehmen ...
                            dwActive = 0;
                            // Maps the radios to dwActive 1 for active, 2 for inactive, 3 for
                            // locked, or 0 when none is checked.
                            if (rbSSOCardActive.Checked)
                            {
                                dwActive = 1;
                            }
                            else if (rbSSOCardInActive.Checked)
                            {
                                dwActive = 2;
                            }
                            else if (rbSSOCardLocked.Checked)
                            {
                                dwActive = 3;
                            }
                            // Icons: 1 gives image 1, 3 gives image 2, and 2 or 0 give image 0.
                            // Only a valid item with a card pointer has its icon changed.
                            switch (dwActive)
                            {
                                case 1:
                                    tnSelNode.ImageIndex = 1;
                                    tnSelNode.SelectedImageIndex = tnSelNode.ImageIndex;
                                    break;
                                case 2:
                                    tnSelNode.ImageIndex = 0;
                                    tnSelNode.SelectedImageIndex = tnSelNode.ImageIndex;
                                    break;
                                case 3:
                                    tnSelNode.ImageIndex = 2;
                                    tnSelNode.SelectedImageIndex = tnSelNode.ImageIndex;
                                    break;
                                default:
                                    tnSelNode.ImageIndex = 0;
                                    tnSelNode.SelectedImageIndex = tnSelNode.ImageIndex;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        // rbSSOCardInActive_CheckedChanged
        private void rbSSOCardInActive_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            rbSSOCardActive_CheckedChanged(sender, e);
        }

        // rbSSOCardLocked_CheckedChanged
        private void rbSSOCardLocked_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            rbSSOCardActive_CheckedChanged(sender, e);
        }

        private unsafe void btnSSOCardDefineAdmCard_Click(System.Object sender, System.EventArgs e)
        {
            btnSSOCardDefineAdmCard.Enabled = false;
            DoSetEnabled(false);

            // On success the card page is re-read so the new card selection and admin flag are
            // applied.
            if (Module1.SSO_DefineAdminCard(m_pGUIProp))
            {
                // Kartenauswahl neu übernehmen ...
                DoReadTabSSO(tabSSO3, true);
            }

            DoSetEnabled(true);
            btnSSOCardDefineAdmCard.Enabled = true;
        }

        private unsafe void btntabCryptMailExtended_Click(System.Object sender, System.EventArgs e)
        {
            TreeNode pFindNode = null;

            pFindNode = DoFindNode(tvProp, tabCryptMail1, null);
            if (pFindNode != null)
            {
                // Additional
                tvProp.SelectedNode = pFindNode;
            }
        }

        private unsafe void tbCryptMailMapi_Click(System.Object sender, System.EventArgs e)
        {
            tbCryptMailMapi.Enabled = false;

            // reCryptMailMapi is disabled and enabled together with the button around the
            // registration.
            reCryptMailMapi.Enabled = tbCryptMailMapi.Enabled;

            // Um die Registry zu rufen
            Module1.RegisterMailPlugIn(m_pGUIProp);

            tbCryptMailMapi.Enabled = true;

            reCryptMailMapi.Enabled = tbCryptMailMapi.Enabled;
        }

        private unsafe void tbCryptMailReset_Click(System.Object sender, System.EventArgs e)
        {
            String sEmailText = null;

            sEmailText = null;

            // Replaces the edit text with the default returned by XLS_TXT_EMAILTEXT6 for a null
            // text pointer. A non-null text goes back through reCryptMailText_Leave.
            tbCryptMailReset.Enabled = false;

            // Neue Vorgabe wiederherstellen
            sEmailText = new string(Module1.XLS_TXT_EMAILTEXT6(m_pLSOwner, null, true));
            reCryptMailText.Text = sEmailText;

            sEmailText = null;

            tbCryptMailReset.Enabled = true;
        }
    }
}
