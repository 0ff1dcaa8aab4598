/*
 * Shows, in a dialog with its own caption bar, one row for each certificate held in the native
 * list m_pLSList, with signer, e-mail, serial, expiry and a state, plus a details pane for the
 * selected row. When the form is shown it comes to the front and DoListSigInfo fills the list view
 * from the engine. Selection changes enable the per-row buttons and refresh the details through
 * DoShowDetails. Most buttons act on the selected row through GetSelectedCert. Closing copies
 * m_bGlobalAbort into the caller's flag m_pAbort, and disposing frees the native strings and
 * objects the form holds.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using CG.Animation;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Runtime.ConstrainedExecution;


namespace SELVONOR
{
    public partial class GUIDlgSigInfo : System.Windows.Forms.Form
    {
        #region GUIDlgSigInfo Private Methods





        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnlInfoHeader;
        private System.Windows.Forms.Label lblInfoHead;
        private System.Windows.Forms.ImageList ilSigInfo;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ListView lvSigInfo;
        private System.Windows.Forms.CheckBox chkboxCheckOnline;
        private System.Windows.Forms.RichTextBox memText;
        private System.Windows.Forms.RichTextBox richmemText;
        private System.Windows.Forms.Panel pnlMain;

        private System.Windows.Forms.ToolStrip toolStripTools;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnMaximize;
        private System.Windows.Forms.ToolStripButton btnMinimize;
        private System.Windows.Forms.ToolStripSeparator tsSepSystem;
        private System.Windows.Forms.ToolStripButton btnReg;
        private System.Windows.Forms.ToolStripLabel lblTitle;
        private System.Windows.Forms.ToolStripButton btnInfo;
        private System.Windows.Forms.ToolStripButton btnCertMgr;
        private System.Windows.Forms.ToolStripButton btnCertCRLInfo;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripSeparator tbSepFunc1;
        private System.Windows.Forms.ToolStripSeparator tbSepFunc4;
        private System.Windows.Forms.ToolStripButton btnWeiter;
        private System.Windows.Forms.ToolStripSeparator tbSepFunc3;

        /// <summary>
        /// Native objects and strings that ReleaseResources frees when the form is disposed; the
        /// caller fills them before the form is shown.
        /// </summary>
        public unsafe TLSFile* m_pLSFile;

        public unsafe sbyte* m_pProductID;

        public unsafe sbyte* m_pUsrNam;

        public unsafe HWND__* m_hWndParent;

        public unsafe TLSUserConfig* m_pLSUserConfig;

        public unsafe TLSErrHandler* m_pLSErrHandler;

        public unsafe TLSOwner* m_pLSOwner;

        public unsafe TLSSkin* m_pLSSkin;

        /// <summary>
        /// The caller's flag. btnWeiter_Click and FormClosing both write m_bGlobalAbort into it,
        /// and only when the pointer is not null.
        /// </summary>
        public unsafe bool* m_pAbort;

        public bool m_bGlobalAbort;

        public unsafe TLSStore* m_pPupStore;

        public unsafe void* m_CryptHandle;

        /// <summary>
        /// Scratch record. DoListSigInfo and DoShowDetails each allocate it, use it and delete it
        /// again, so it is null between those calls.
        /// </summary>
        public unsafe TCertInfoRec* m_pCertInfoRec;

        /// <summary>
        /// Certificate list. Each row's Tag holds its index in this list, and GetSelectedCert reads
        /// that index.
        /// </summary>
        public unsafe TLSList* m_pLSList;

        public unsafe sbyte* m_pMsgStr;

        public unsafe sbyte* m_pStatusMsg;

        public bool m_bFileList;

        /// <summary>
        /// Sort direction for the next column click. lvSigInfo_ColumnClick flips it after each
        /// sort.
        /// </summary>
        public bool m_bOrderMode;

        /// <summary>
        /// Drag state for the custom caption. MouseDown sets it, Deactivate clears it, and
        /// MouseMove moves the form only while it is set.
        /// </summary>
        public bool m_bLocPointValid;

        public System.Drawing.Point m_LocPoint;

        public FormBorderStyle m_FormBorderStyle;
        /// <summary>
        /// With A_0 true, ReleaseResources runs first, and the finally block still disposes the
        /// base form if that throws. With A_0 false, no native memory is freed on this path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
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


        /// <summary>
        /// Each pointer is released with its own routine and then set to null, so a second call
        /// frees nothing twice. The list view is cleared first, and the designer components are
        /// disposed last.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            DoClearListView();
            if (this.m_pMsgStr != null)
            {
                Module1.FreeString(this.m_pMsgStr);
            }
            this.m_pMsgStr = null;
            sbyte* pStatusMsg = this.m_pStatusMsg;
            if (pStatusMsg != null)
            {
                Module1.FreeString((void*)pStatusMsg);
            }
            this.m_pStatusMsg = null;
            Module1.FreeWCHandle(this.m_CryptHandle);
            this.m_CryptHandle = null;
            TLSStore* pPupStore = this.m_pPupStore;
            if (pPupStore != null)
            {
                Module1.delete((void*)pPupStore, 624ul);
            }
            this.m_pPupStore = null;
            sbyte* pProductID = this.m_pProductID;
            if (pProductID != null)
            {
                Module1.FreeString((void*)pProductID);
            }
            this.m_pProductID = null;
            sbyte* pUsrNam = this.m_pUsrNam;
            if (pUsrNam != null)
            {
                Module1.FreeString((void*)pUsrNam);
            }
            this.m_pUsrNam = null;
            TLSOwner* pLSOwner = this.m_pLSOwner;
            if (pLSOwner != null)
            {
                Module1.ReleaseOwner(pLSOwner);
            }
            this.m_pLSOwner = null;
            TLSFile* pLSFile = this.m_pLSFile;
            if (pLSFile != null)
            {
                Module1.FreeFile(pLSFile);
            }
            this.m_pLSFile = null;
            TLSUserConfig* pLSUserConfig = this.m_pLSUserConfig;
            if (pLSUserConfig != null)
            {
                Module1.delete((void*)pLSUserConfig, 732ul);
            }
            this.m_pLSUserConfig = null;
            TLSSkin* pLSSkin = this.m_pLSSkin;
            if (pLSSkin != null)
            {
                Module1.delete((void*)pLSSkin, 200ul);
            }
            this.m_pLSSkin = null;
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        /// <summary>
        /// Builds the controls. The image list becomes the list view's state images, and
        /// DoListSigInfo uses indexes 0 and 1. The title label shares the strip's mouse-down and
        /// mouse-move handlers, so dragging either one moves the form. Items on the strip that
        /// align right are laid out from the right edge in array order, so btnClose ends up at the
        /// far right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SELVONOR.GUIDlgSigInfo));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.ilSigInfo = new System.Windows.Forms.ImageList(this.components);
            this.pnlInfoHeader = new System.Windows.Forms.Panel();
            this.toolStripTools = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnMaximize = new System.Windows.Forms.ToolStripButton();
            this.btnMinimize = new System.Windows.Forms.ToolStripButton();
            this.tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
            this.btnReg = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.btnInfo = new System.Windows.Forms.ToolStripButton();
            this.btnCertMgr = new System.Windows.Forms.ToolStripButton();
            this.btnCertCRLInfo = new System.Windows.Forms.ToolStripButton();
            this.tbSepFunc3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.tbSepFunc4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnWeiter = new System.Windows.Forms.ToolStripButton();
            this.lblInfoHead = new System.Windows.Forms.Label();
            this.lvSigInfo = new System.Windows.Forms.ListView();
            this.chkboxCheckOnline = new System.Windows.Forms.CheckBox();
            this.memText = new System.Windows.Forms.RichTextBox();
            this.richmemText = new System.Windows.Forms.RichTextBox();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlInfoHeader.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            this.pnlMain.SuspendLayout();
            base.SuspendLayout();
            this.ilSigInfo.ImageStream = (ImageListStreamer)resources.GetObject("ilSigInfo.ImageStream");
            Color transparentColor = Color.Magenta;
            this.ilSigInfo.TransparentColor = transparentColor;
            this.ilSigInfo.Images.SetKeyName(0, "a.bmp");
            this.ilSigInfo.Images.SetKeyName(1, "b.bmp");
            this.ilSigInfo.Images.SetKeyName(2, "c.bmp");
            this.ilSigInfo.Images.SetKeyName(3, "d.bmp");
            this.ilSigInfo.Images.SetKeyName(4, "e.bmp");
            Color controlDarkDark = SystemColors.ControlDarkDark;
            this.pnlInfoHeader.BackColor = controlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStripTools);
            this.pnlInfoHeader.Controls.Add(this.lblInfoHead);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            resources.ApplyResources(this.toolStripTools, "toolStripTools");
            Color controlDarkDark2 = SystemColors.ControlDarkDark;
            this.toolStripTools.BackColor = controlDarkDark2;
            Padding gripMargin = new Padding(0);
            this.toolStripTools.GripMargin = gripMargin;
            this.toolStripTools.GripStyle = ToolStripGripStyle.Hidden;
            Size imageScalingSize = new Size(32, 32);
            this.toolStripTools.ImageScalingSize = imageScalingSize;
            ToolStripItem[] toolItems = new ToolStripItem[14];
            toolItems[0] = this.btnClose;
            toolItems[1] = this.btnMaximize;
            toolItems[2] = this.btnMinimize;
            toolItems[3] = this.tsSepSystem;
            toolItems[4] = this.btnReg;
            toolItems[5] = this.lblTitle;
            toolItems[6] = this.btnInfo;
            toolItems[7] = this.btnCertMgr;
            toolItems[8] = this.btnCertCRLInfo;
            toolItems[9] = this.tbSepFunc3;
            toolItems[10] = this.btnSave;
            toolItems[11] = this.btnOpen;
            toolItems[12] = this.tbSepFunc4;
            toolItems[13] = this.btnWeiter;
            this.toolStripTools.Items.AddRange(toolItems);
            this.toolStripTools.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.MouseDoubleClick += new MouseEventHandler(this.toolStripTools_MouseDoubleClick);
            this.toolStripTools.MouseDown += new MouseEventHandler(this.toolStripTools_MouseDown);
            this.toolStripTools.MouseMove += new MouseEventHandler(this.toolStripTools_MouseMove);
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            Color controlLight = SystemColors.ControlLight;
            this.btnClose.ForeColor = controlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnMaximize.Alignment = ToolStripItemAlignment.Right;
            this.btnMaximize.AutoToolTip = false;
            this.btnMaximize.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMaximize, "btnMaximize");
            Color controlLight2 = SystemColors.ControlLight;
            this.btnMaximize.ForeColor = controlLight2;
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
            this.btnMinimize.Alignment = ToolStripItemAlignment.Right;
            this.btnMinimize.AutoToolTip = false;
            this.btnMinimize.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMinimize, "btnMinimize");
            Color controlLight3 = SystemColors.ControlLight;
            this.btnMinimize.ForeColor = controlLight3;
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            this.tsSepSystem.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tsSepSystem, "tsSepSystem");
            Color controlDarkDark3 = SystemColors.ControlDarkDark;
            this.tsSepSystem.BackColor = controlDarkDark3;
            Color controlText = SystemColors.ControlText;
            this.tsSepSystem.ForeColor = controlText;
            this.tsSepSystem.Name = "tsSepSystem";
            this.btnReg.Alignment = ToolStripItemAlignment.Right;
            Color transparent = Color.Transparent;
            this.btnReg.BackColor = transparent;
            this.btnReg.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnReg, "btnReg");
            Padding margin = new Padding(4, 1, 4, 2);
            this.btnReg.Margin = margin;
            this.btnReg.Name = "btnReg";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            Color controlLight4 = SystemColors.ControlLight;
            this.lblTitle.ForeColor = controlLight4;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new MouseEventHandler(this.toolStripTools_MouseMove);
            this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new MouseEventHandler(this.toolStripTools_MouseDown);
            this.btnInfo.Alignment = ToolStripItemAlignment.Right;
            this.btnInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnInfo, "btnInfo");
            Padding margin2 = new Padding(4, 1, 4, 2);
            this.btnInfo.Margin = margin2;
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            this.btnCertMgr.Alignment = ToolStripItemAlignment.Right;
            this.btnCertMgr.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnCertMgr, "btnCertMgr");
            Padding margin3 = new Padding(4, 1, 4, 2);
            this.btnCertMgr.Margin = margin3;
            this.btnCertMgr.Name = "btnCertMgr";
            this.btnCertMgr.Click += new System.EventHandler(this.btnCertMgr_Click);
            this.btnCertCRLInfo.Alignment = ToolStripItemAlignment.Right;
            this.btnCertCRLInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnCertCRLInfo, "btnCertCRLInfo");
            Padding margin4 = new Padding(4, 1, 4, 2);
            this.btnCertCRLInfo.Margin = margin4;
            this.btnCertCRLInfo.Name = "btnCertCRLInfo";
            this.btnCertCRLInfo.Click += new System.EventHandler(this.btnCertCRLInfo_Click);
            this.tbSepFunc3.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tbSepFunc3, "tbSepFunc3");
            Color controlDarkDark4 = SystemColors.ControlDarkDark;
            this.tbSepFunc3.BackColor = controlDarkDark4;
            Color controlText2 = SystemColors.ControlText;
            this.tbSepFunc3.ForeColor = controlText2;
            this.tbSepFunc3.Name = "tbSepFunc3";
            this.btnSave.Alignment = ToolStripItemAlignment.Right;
            this.btnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnSave, "btnSave");
            Padding margin5 = new Padding(4, 1, 4, 2);
            this.btnSave.Margin = margin5;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnOpen.Alignment = ToolStripItemAlignment.Right;
            this.btnOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnOpen, "btnOpen");
            Padding margin6 = new Padding(4, 1, 4, 2);
            this.btnOpen.Margin = margin6;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.tbSepFunc4.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tbSepFunc4, "tbSepFunc4");
            Color controlDarkDark5 = SystemColors.ControlDarkDark;
            this.tbSepFunc4.BackColor = controlDarkDark5;
            Color controlText3 = SystemColors.ControlText;
            this.tbSepFunc4.ForeColor = controlText3;
            this.tbSepFunc4.Name = "tbSepFunc4";
            this.btnWeiter.Alignment = ToolStripItemAlignment.Right;
            Color controlLight5 = SystemColors.ControlLight;
            this.btnWeiter.ForeColor = controlLight5;
            resources.ApplyResources(this.btnWeiter, "btnWeiter");
            Padding margin7 = new Padding(4, 1, 4, 2);
            this.btnWeiter.Margin = margin7;
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            resources.ApplyResources(this.lblInfoHead, "lblInfoHead");
            Color controlDarkDark6 = SystemColors.ControlDarkDark;
            this.lblInfoHead.BackColor = controlDarkDark6;
            Color controlLight6 = SystemColors.ControlLight;
            this.lblInfoHead.ForeColor = controlLight6;
            this.lblInfoHead.Name = "lblInfoHead";
            resources.ApplyResources(this.lvSigInfo, "lvSigInfo");
            this.lvSigInfo.BorderStyle = BorderStyle.None;
            this.lvSigInfo.Name = "lvSigInfo";
            this.lvSigInfo.Sorting = SortOrder.Ascending;
            this.lvSigInfo.StateImageList = this.ilSigInfo;
            this.lvSigInfo.UseCompatibleStateImageBehavior = false;
            this.lvSigInfo.View = View.Details;
            this.lvSigInfo.DoubleClick += new System.EventHandler(this.lvSigInfo_DoubleClick);
            this.lvSigInfo.ColumnClick += new ColumnClickEventHandler(this.lvSigInfo_ColumnClick);
            this.lvSigInfo.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.lvSigInfo_ItemSelectionChanged);
            resources.ApplyResources(this.chkboxCheckOnline, "chkboxCheckOnline");
            Color controlLight7 = SystemColors.ControlLight;
            this.chkboxCheckOnline.ForeColor = controlLight7;
            this.chkboxCheckOnline.Name = "chkboxCheckOnline";
            this.chkboxCheckOnline.UseVisualStyleBackColor = true;
            this.chkboxCheckOnline.CheckedChanged += new System.EventHandler(this.chkboxCheckOnline_CheckedChanged);
            Color c = Color.DarkGray;
            this.memText.BackColor = c;
            resources.ApplyResources(this.memText, "memText");
            this.memText.Name = "memText";
            this.memText.ReadOnly = true;
            this.richmemText.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.richmemText, "richmemText");
            this.richmemText.Name = "richmemText";
            resources.ApplyResources(this.pnlMain, "pnlMain");
            Color controlDarkDark7 = SystemColors.ControlDarkDark;
            this.pnlMain.BackColor = controlDarkDark7;
            this.pnlMain.Controls.Add(this.richmemText);
            this.pnlMain.Controls.Add(this.memText);
            this.pnlMain.Controls.Add(this.chkboxCheckOnline);
            this.pnlMain.Controls.Add(this.lvSigInfo);
            this.pnlMain.Name = "pnlMain";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.pnlInfoHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.Name = "GUIDlgSigInfo";
            base.Deactivate += new System.EventHandler(this.GUIDlgSigInfo_Deactivate);
            base.Shown += new System.EventHandler(this.GUIDlgSigInfo_Shown);
            base.Activated += new System.EventHandler(this.GUIDlgSigInfo_Activated);
            base.FormClosing += new FormClosingEventHandler(this.GUIDlgSigInfo_FormClosing);
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Turns any exception from InitializeComponent into a false result, so the caller gets a
        /// bool instead of an exception.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LSInitializeComponent()
        {
            bool result = true;
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns the first non-null selected item. It returns null when the list is null, empty
        /// or has no selection. num stays 0, so the loop ends only when the enumerator runs out or
        /// an item is returned.
        /// </summary>
        public ListViewItem GetFirstSelcted(ListView pLV)
        {
            ListViewItem listViewItem = null;
            IEnumerator enumerator = null;
            int num = 0;
            listViewItem = null;
            ListViewItem result;
            if (pLV != null)
            {
                if (pLV.Items.Count > 0)
                {
                    if (pLV.SelectedItems != null)
                    {
                        if (pLV.SelectedItems.Count > 0)
                        {
                            enumerator = pLV.SelectedItems.GetEnumerator();
                            while (enumerator.MoveNext() && num == 0)
                            {
                                listViewItem = (ListViewItem)enumerator.Current;
                                if (listViewItem != null)
                                {
                                    result = listViewItem;
                                    return result;
                                }
                            }
                        }
                    }
                }
            }
            result = null;
            return result;
        }
   
        /// <summary>
        /// Sets the abort flag to false and writes it straight away. Close then raises FormClosing,
        /// which writes the same value again. btnClose_Click uses the same path.
        /// </summary>
        private unsafe void btnWeiter_Click(object sender, EventArgs e)
        {
            this.m_bGlobalAbort = false;
            bool* pAbort = this.m_pAbort;
            if (pAbort != null)
            {
                *pAbort = this.m_bGlobalAbort;
            }
            base.Close();
        }

        private void lvSigInfo_DoubleClick(object sender, EventArgs e)
        {
            this.btnInfo_Click(sender, e);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The button stays disabled while DoOpenFile runs, so clicking it again cannot start a
            // second open.
            this.btnOpen.Enabled = false;
            this.DoOpenFile();
            this.btnOpen.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.btnSave.Enabled = false;
            this.DoSave();
            this.btnSave.Enabled = true;
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            this.btnInfo.Enabled = false;
            this.DoShowCertInfo();
            this.btnInfo.Enabled = true;
        }

        private void btnCertCRLInfo_Click(object sender, EventArgs e)
        {
            this.btnCertCRLInfo.Enabled = false;
            this.DoCertCRLInfo();
            this.btnCertCRLInfo.Enabled = true;
        }

        /// <summary>
        /// Each click builds a comparer with the current m_bOrderMode, and setting
        /// ListViewItemSorter re-sorts the rows. The flag is then flipped. It is shared by all
        /// columns, so the first click, on any column, passes false and the next click passes true.
        /// The handler does nothing while the form is hidden or the list is empty.
        /// </summary>
        private void lvSigInfo_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.Visible)
            {
                if (this.lvSigInfo != null)
                {
                    if (this.lvSigInfo.Items != null)
                    {
                        if (this.lvSigInfo.Items.Count > 0)
                        {
                            ListViewItemComparer value = new ListViewItemComparer(e.Column, this.m_bOrderMode);
                            this.lvSigInfo.ListViewItemSorter = value;
                            if (this.m_bOrderMode)
                            {
                                this.m_bOrderMode = false;
                            }
                            else
                            {
                                this.m_bOrderMode = true;
                            }
                        }
                    }
                }
            }
        }

        private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The press point is kept in the coordinates of the control that sent the
                    // event. MouseMove compares its own points against it.
                    Point location = e.Location;
                    this.m_LocPoint = location;
                    this.m_bLocPointValid = true;
                }
            }
        }

        private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_bLocPointValid)
            {
                if (e != null)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        Point location = e.Location;
                        // The caption moves with the form, so the press point stays under the
                        // cursor. Pressing at (100,10) and moving to (105,12) shifts the form by 5
                        // right and 2 down.
                        this.Left += location.X - this.m_LocPoint.X;
                        this.Top += e.Location.Y - this.m_LocPoint.Y;
                    }
                }
            }
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.btnWeiter_Click(sender, e);
        }

        private void toolStripTools_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btnMaximize_Click(sender, e);
        }

        private void lblTitle_DoubleClick(object sender, EventArgs e)
        {
            this.btnMaximize_Click(sender, e);
        }

        /// <summary>
        /// Losing focus ends a drag, so a later move with the button held does not jump the window.
        /// </summary>
        private void GUIDlgSigInfo_Deactivate(object sender, EventArgs e)
        {
            this.m_bLocPointValid = false;
        }

        /// <summary>
        /// Indexed by the record's dwStatus clamped to 4. A status of 7 shows the last entry, and
        /// only status 0 counts as valid.
        /// </summary>
        private static readonly string[] m_SigStates = { "Valid", "Expired", "Not yet valid", "Not found", "Signature invalid" };

        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool DoListSigInfo()
        {
            ListViewItem listViewItem = null;
            uint num = 0u;
            uint dwValid = 0u;
            this.Cursor = Cursors.WaitCursor;
            this.DoClearListView();
            // Columns are added only on the first listing. Later calls keep them and only clear
            // the rows.
            if (this.lvSigInfo.Columns.Count == 0)
            {
                this.lvSigInfo.Columns.Add("Signer", 220);
                this.lvSigInfo.Columns.Add("E-mail", 160);
                this.lvSigInfo.Columns.Add("Serial number", 110);
                this.lvSigInfo.Columns.Add("Valid to", 110);
                this.lvSigInfo.Columns.Add("State", 100);
            }
            // One record is reused for every certificate in the loop and deleted after it.
            this.m_pCertInfoRec = Module1.New<TCertInfoRec>();
            this.lvSigInfo.BeginUpdate();
            // The count is read again on every pass, and num doubles as the list index and the row
            // count.
            while (num < Module1.List_GetCount(this.m_pLSList))
            {
                // When reading fails and no subject came back, the certificate file's name fills
                // the Signer column instead.
                if (!Module1.XLS_GetCertInfo(this.m_pLSOwner, (TLSCryptCert*)Module1.List_GetItem(this.m_pLSList, num), this.m_pCertInfoRec) && this.m_pCertInfoRec->szSubject[0] == 0)
                {
                    // a certificate that cannot be read is named by its file
                    Module1.CopyToField(this.m_pCertInfoRec->szSubject, 512, System.IO.Path.GetFileName(new string(((TLSCryptCert*)Module1.List_GetItem(this.m_pLSList, num))->szFile)));
                }
                listViewItem = this.lvSigInfo.Items.Add(new string(this.m_pCertInfoRec->szSubject));
                listViewItem.SubItems.Add(new string(this.m_pCertInfoRec->szEmail));
                listViewItem.SubItems.Add(new string(this.m_pCertInfoRec->szSerial));
                listViewItem.SubItems.Add(new string(this.m_pCertInfoRec->szValidTo));
                listViewItem.SubItems.Add(m_SigStates[Math.Min(this.m_pCertInfoRec->dwStatus, 4u)]);
                // Status 0 gets state image 0 and the normal text colour. Any other status gets
                // image 1 and red text.
                listViewItem.StateImageIndex = this.m_pCertInfoRec->dwStatus == 0 ? 0 : 1;
                listViewItem.ForeColor = this.m_pCertInfoRec->dwStatus == 0 ? SystemColors.WindowText : Color.Red;
                // Stores the list index as a boxed uint. GetSelectedCert unboxes it as uint, so
                // the type must match.
                listViewItem.Tag = num;
                if (this.m_pCertInfoRec->dwStatus == 0)
                {
                    dwValid++;
                }
                num++;
            }
            this.lvSigInfo.EndUpdate();
            Module1.delete(this.m_pCertInfoRec);
            this.m_pCertInfoRec = null;
            // For example, 3 certificates with 2 at status 0 give "3 signature(s): 2 valid, 1 not
            // valid."
            this.richmemText.Text = num == 0 ? "No signature found." : string.Format("{0} signature(s): {1} valid, {2} not valid.", num, dwValid, num - dwValid);
            this.memText.Text = "";
            // Called with null arguments to sync the buttons and details with the just-cleared
            // selection. The handler never reads its arguments.
            this.lvSigInfo_ItemSelectionChanged(this, null);
            this.Cursor = Cursors.Default;
            // True only when the list held at least one certificate.
            return num > 0;
        }

        private void DoClearListView()
        {
            if (this.lvSigInfo != null)
            {
                this.lvSigInfo.Items.Clear();
            }
        }

        /// <summary>The signature's certificate of the selected row, or null.</summary>
        private unsafe TLSCryptCert* GetSelectedCert()
        {
            ListViewItem listViewItem = this.GetFirstSelcted(this.lvSigInfo);
            if (listViewItem == null || listViewItem.Tag == null)
            {
                return null;
            }
            // The index stays valid only as long as m_pLSList has not changed since DoListSigInfo
            // ran.
            return (TLSCryptCert*)Module1.List_GetItem(this.m_pLSList, (uint)listViewItem.Tag);
        }

        private unsafe void DoShowDetails()
        {
            TLSCryptCert* pCert = this.GetSelectedCert();
            if (pCert == null)
            {
                // With no selected row, the details pane is emptied.
                this.memText.Text = "";
                return;
            }
            this.m_pCertInfoRec = Module1.New<TCertInfoRec>();
            bool bRead = Module1.XLS_GetCertInfo(this.m_pLSOwner, pCert, this.m_pCertInfoRec);
            // Signer and state are shown even when the read fails. The failure branch then adds
            // the file path instead of the certificate fields.
            string text = "Signer: " + new string(this.m_pCertInfoRec->szSubject) + "\n" + "State: " + m_SigStates[Math.Min(this.m_pCertInfoRec->dwStatus, 4u)] + "\n";
            if (bRead)
            {
                text += "Issuer: " + new string(this.m_pCertInfoRec->szIssuer) + "\n"
                    + "E-mail: " + new string(this.m_pCertInfoRec->szEmail) + "\n"
                    + "Serial number: " + new string(this.m_pCertInfoRec->szSerial) + "\n"
                    + "Valid from: " + new string(this.m_pCertInfoRec->szValidFrom) + "\n"
                    + "Valid to: " + new string(this.m_pCertInfoRec->szValidTo) + "\n"
                    + "Algorithm: " + new string(this.m_pCertInfoRec->szAlgorithm) + ", " + this.m_pCertInfoRec->dwKeySize + " bit\n"
                    + "Thumbprint: " + new string(this.m_pCertInfoRec->szThumbprint) + "\n";
                // Distribution points appear only when the online-check box is ticked. Its
                // CheckedChanged handler rebuilds this text.
                if (this.chkboxCheckOnline.Checked)
                {
                    string points = new string(this.m_pCertInfoRec->szCrlPoints);
                    // Points come back separated by newlines and are shown comma-separated, so
                    // "a\nb" becomes "a, b".
                    text += points.Length == 0 ? "No CRL distribution point\n" : "CRL distribution points: " + points.Replace("\n", ", ") + "\n";
                }
            }
            else
            {
                text += "File: " + new string(pCert->szFile) + "\n";
            }
            Module1.delete(this.m_pCertInfoRec);
            this.m_pCertInfoRec = null;
            this.memText.Text = text;
        }

        private unsafe void DoShowCertInfo()
        {
            TLSCryptCert* pCert = this.GetSelectedCert();
            if (pCert != null)
            {
                // The form's window handle is passed so the engine's dialog opens over this form.
                Module1.XLS_ShowCertInfo(this.m_pLSOwner, (HWND__*)this.Handle.ToPointer(), pCert);
            }
        }

        private unsafe void DoCertCRLInfo()
        {
            TLSCryptCert* pCert = this.GetSelectedCert();
            if (pCert != null)
            {
                // Passes the form's window handle, so the CRL dialog opens over this form for the
                // selected certificate.
                Module1.STA_DoInputDlgCRLInfo(this.m_pLSOwner, (HWND__*)this.Handle.ToPointer(), pCert, 1u, null);
            }
        }

        private unsafe void DoOpenFile()
        {
            TLSCryptCert* pCert = this.GetSelectedCert();
            if (pCert != null)
            {
                // Opens the selected certificate's file through the engine. With no row selected,
                // nothing happens.
                Module1.XLS_Open(this.m_pLSOwner, pCert->szFile, false);
            }
        }

        private unsafe void DoSave()
        {
            TLSCryptCert* pCert = this.GetSelectedCert();
            if (pCert == null)
            {
                return;
            }
            string file = new string(pCert->szFile);
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                // Two filter entries; the .cer entry is selected by default.
                dlg.Filter = "X.509 (*.cer)|*.cer|*.*|*.*";
                dlg.FileName = System.IO.Path.GetFileName(file);
                // The copy runs only when the dialog is confirmed and the target resolves to a
                // different full path. Copying a file onto itself would fail.
                if (dlg.ShowDialog(this) == DialogResult.OK && System.IO.Path.GetFullPath(dlg.FileName) != System.IO.Path.GetFullPath(file))
                {
                    try
                    {
                        System.IO.File.Copy(file, dlg.FileName, true);
                    }
                    catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
                    {
                        // Only I/O and access errors are caught and shown in a message box. Any
                        // other exception leaves this method.
                        MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private unsafe void btnCertMgr_Click(object sender, EventArgs e)
        {
            // the engine's certificate store is a folder of X.509 files: open it
            sbyte* pDir = Module1.NewString(Module1.CertStoreDir());
            Module1.XLS_Open(this.m_pLSOwner, pDir, false);
            // The native copy of the folder path is freed once XLS_Open returns.
            Module1.FreeString(pDir);
        }

        /// <summary>
        /// This event fires for each item whose selection changes, so one click that moves the
        /// selection can run DoShowDetails twice.
        /// </summary>
        private void lvSigInfo_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            bool bSelected = this.lvSigInfo.SelectedItems.Count > 0;
            this.btnInfo.Enabled = bSelected;
            this.btnCertCRLInfo.Enabled = bSelected;
            this.btnSave.Enabled = bSelected;
            this.btnOpen.Enabled = bSelected;
            this.DoShowDetails();
        }

        private void chkboxCheckOnline_CheckedChanged(object sender, EventArgs e)
        {
            this.DoShowDetails();
        }

        /// <summary>
        /// Briefly setting TopMost brings the form in front of other windows. Listing runs after
        /// the form is visible, behind a wait cursor.
        /// </summary>
        private void GUIDlgSigInfo_Shown(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.TopMost = true;
                Module1.XLS_Sleep(50u);
                this.TopMost = false;
                this.DoListSigInfo();
            }
        }

        private unsafe void GUIDlgSigInfo_Activated(object sender, EventArgs e)
        {
            // The custom caption copies the form's text, because the system caption is hidden.
            this.lblTitle.Text = this.Text;
            // The register button shows only while the engine's registration check returns false.
            this.btnReg.Visible = !Module1.FLS_IS_FREEWARE_COMMERCIAL_REGOK(this.m_pLSOwner, this.m_pProductID, true);
        }

        private unsafe void GUIDlgSigInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every way of closing, including btnWeiter and btnClose, so the caller's flag
            // is always written when the pointer is set.
            if (this.m_pAbort != null)
            {
                *this.m_pAbort = this.m_bGlobalAbort;
            }
        }

        private void btnMaximize_Click(object sender, EventArgs e)
        {
            // Toggles between maximized and normal, and the button's text names the next action.
            // Double-clicking the strip or the title also calls this.
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            this.btnMaximize.Text = this.WindowState == FormWindowState.Maximized ? "Restore" : "Maximize";
        }

        private unsafe void btnReg_Click(object sender, EventArgs e)
        {
            // After the engine's registration call, the check runs again so the button hides once
            // registration succeeds.
            Module1.XLS_APIRegister(this.m_pLSOwner, null, true);
            this.btnReg.Visible = !Module1.FLS_IS_FREEWARE_COMMERCIAL_REGOK(this.m_pLSOwner, this.m_pProductID, false);
        }
        #endregion GUIDlgSigInfo Private Methods
    }
}
