/*
 * Lists a set of native certificate records, lets the user view, remove or add certificate files,
 * and on confirmation writes the remaining set back through XLS_UpdateCertCheckList. The public
 * pointer fields (owner, certificate array and count, registry key, abort flag) hold the native
 * state every step reads. The Shown handler calls DoStartUp, which reads each record through
 * XLS_GetCertInfo into a list row whose Tag holds a TAPMLSCheckCertItem carrying that record's
 * index. Removing and adding work from those tags, m_bCertNotExist gates the continue button, and
 * the continue and cancel paths report the outcome through m_pAbort. Dispose releases the native
 * buffers through ReleaseResources.
 */
using CG.Animation;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class GUIDlgCheckCert : Form
    {
        #region controls

        private Panel pnlInfoButton;
        /// <summary>
        /// Continue button; enabled only while the list has rows and none of them is marked not
        /// valid.
        /// </summary>
        private Button btnWeiter;
        private Button btnCancel;
        private Panel pnlInfoHeader;
        private PictureBox pictureBoxEMail;
        private ToolTip toolTip;
        /// <summary>
        /// DoStartUp uses state image 0 for valid rows and 1 for all others.
        /// </summary>
        private ImageList ilCert;
        private Panel pnlBase;
        /// <summary>
        /// Each row's Tag is a TAPMLSCheckCertItem whose dwIndex points back into m_pLSCryptCert.
        /// </summary>
        private ListView lvCert;
        private Panel pnlMain;
        private Label lblHeadInfo;
        private ToolStrip toolStripTools;
        private ToolStripDropDownButton toolStripDropDownMenu;
        private ToolStripMenuItem btnFacebook;
        private ToolStripMenuItem btnTwitter;
        private ToolStripMenuItem btnNews;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem tbbtnHelp;
        private ToolStripMenuItem tbbtnSupport;
        private ToolStripMenuItem tbbtnAbout;
        private ToolStripSeparator tbsepChkUpdate;
        private ToolStripMenuItem tbbtnChkUpdate;
        private ToolStripButton btnClose;
        private ToolStripButton btnMaximize;
        private ToolStripButton btnMinimize;
        private ToolStripSeparator tsSepSystem;
        private ToolStripButton tbbtnRunAsAdmin;
        private ToolStripButton tbbtnUpdate;
        private ToolStripButton btnReg;
        private ToolStripLabel lblTitle;
        private ToolStripSeparator tbSepFunc2;
        private ToolStripButton btnRemove;
        private ToolStripButton btnInfo;
        private ToolStripButton btnCertMgr;
        private ToolStripMenuItem tbbtnDSGVO;
        private IContainer components;

        #endregion controls

        #region public variables

        /// <summary>
        /// Passed unchanged to XLS_UpdateCertCheckList when the user continues.
        /// </summary>
        public unsafe sbyte* m_pRegKey;

        /// <summary>
        /// Released by FreeWCHandle in ReleaseResources and then set to null.
        /// </summary>
        public unsafe void* m_CryptHandle;

        /// <summary>
        /// Array of m_dwCryptCert records; rows refer into it by index, so after replacing it the
        /// list must be rebuilt, as DoCertMgr does through DoStartUp.
        /// </summary>
        public unsafe TLSCryptCert* m_pLSCryptCert;

        public uint m_dwCryptCert;

        public bool m_bCheckAccessList;

        /// <summary>
        /// True while any row has a nonzero status; it disables continue and makes
        /// DoUpdateCheckFile refuse to write.
        /// </summary>
        public bool m_bCertNotExist;

        /// <summary>
        /// Result of the last update attempt; the form closes after continue only when it is true.
        /// </summary>
        public bool m_bGoOn;

        public unsafe TLSFile* m_pLSFile;

        public unsafe sbyte* m_pProductID;

        public unsafe sbyte* m_pUsrNam;

        public unsafe HWND__* m_hWndParent;

        public unsafe TLSUserConfig* m_pLSUserConfig;

        public unsafe TLSErrHandler* m_pLSErrHandler;

        public unsafe TLSOwner* m_pLSOwner;

        public unsafe TLSSkin* m_pLSSkin;

        /// <summary>
        /// Optional; when non-null it receives m_bGlobalAbort, false after continue and true after
        /// cancel.
        /// </summary>
        public unsafe bool* m_pAbort;

        public bool m_bGlobalAbort;

        /// <summary>
        /// Flips after every column sort, so the next ListViewItemComparer gets the opposite value.
        /// </summary>
        public bool m_bOrderMode;

        /// <summary>
        /// Set on a left press in the title strip and cleared on deactivation; moves are applied
        /// only while it is set.
        /// </summary>
        public bool m_bLocPointValid;

        /// <summary>
        /// Press position in the coordinates of the control that raised the event.
        /// </summary>
        public Point m_LocPoint;

        public FormBorderStyle m_FormBorderStyle;

        #endregion public variables


        /// <summary>
        /// Disposes the row tags first, because ClearCheckCertList still touches lvCert and
        /// btnWeiter, which must exist at that point. It then frees each native buffer and nulls
        /// its pointer, so a repeated call skips them.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            this.ClearCheckCertList();
            if (this.m_pLSCryptCert != null)
            {
                Module1.FreeString((void*)this.m_pLSCryptCert);
            }
            this.m_pLSCryptCert = null;
            Module1.FreeWCHandle(this.m_CryptHandle);
            this.m_CryptHandle = null;
            if (this.m_pProductID != null)
            {
                Module1.FreeString((void*)this.m_pProductID);
            }
            this.m_pProductID = null;
            if (this.m_pUsrNam != null)
            {
                Module1.FreeString((void*)this.m_pUsrNam);
            }
            this.m_pUsrNam = null;
            if (this.m_pLSOwner != null)
            {
                Module1.ReleaseOwner(this.m_pLSOwner);
            }
            this.m_pLSOwner = null;
            if (this.m_pLSFile != null)
            {
                Module1.FreeFile(this.m_pLSFile);
            }
            this.m_pLSFile = null;
            if (this.m_pLSUserConfig != null)
            {
                Module1.delete((void*)this.m_pLSUserConfig, 732ul);
            }
            this.m_pLSUserConfig = null;
            if (this.m_pLSSkin != null)
            {
                Module1.delete((void*)this.m_pLSSkin, 200ul);
            }
            this.m_pLSSkin = null;
            // Disposes the designer container that owns the tooltip and image list.
            if (null != this.components)
            {
                IDisposable disposable;
                if (null != (disposable = this.components))
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the layout. Texts, positions and images come from the form's resources, and every
        /// event handler the dialog uses is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = null;
            ToolStripItem[] array = null;
            ToolStripItem[] array2 = null;
            this.components = new System.ComponentModel.Container();
            resources = new ComponentResourceManager(typeof(GUIDlgCheckCert));
            this.pnlInfoButton = new Panel();
            this.lblHeadInfo = new Label();
            this.btnWeiter = new Button();
            this.btnCancel = new Button();
            this.pnlInfoHeader = new Panel();
            this.pictureBoxEMail = new PictureBox();
            this.toolTip = new ToolTip(this.components);
            this.ilCert = new ImageList(this.components);
            this.pnlBase = new Panel();
            this.lvCert = new ListView();
            this.pnlMain = new Panel();
            this.toolStripTools = new ToolStrip();
            this.toolStripDropDownMenu = new ToolStripDropDownButton();
            this.btnFacebook = new ToolStripMenuItem();
            this.btnTwitter = new ToolStripMenuItem();
            this.btnNews = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tbbtnHelp = new ToolStripMenuItem();
            this.tbbtnSupport = new ToolStripMenuItem();
            this.tbbtnAbout = new ToolStripMenuItem();
            this.tbbtnDSGVO = new ToolStripMenuItem();
            this.tbsepChkUpdate = new ToolStripSeparator();
            this.tbbtnChkUpdate = new ToolStripMenuItem();
            this.btnClose = new ToolStripButton();
            this.btnMaximize = new ToolStripButton();
            this.btnMinimize = new ToolStripButton();
            this.tsSepSystem = new ToolStripSeparator();
            this.tbbtnRunAsAdmin = new ToolStripButton();
            this.tbbtnUpdate = new ToolStripButton();
            this.btnReg = new ToolStripButton();
            this.lblTitle = new ToolStripLabel();
            this.tbSepFunc2 = new ToolStripSeparator();
            this.btnRemove = new ToolStripButton();
            this.btnInfo = new ToolStripButton();
            this.btnCertMgr = new ToolStripButton();
            this.pnlInfoButton.SuspendLayout();
            this.pnlInfoHeader.SuspendLayout();
            ((ISupportInitialize)this.pictureBoxEMail).BeginInit();
            this.pnlBase.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            base.SuspendLayout();
            this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.lblHeadInfo);
            this.pnlInfoButton.Controls.Add(this.btnWeiter);
            this.pnlInfoButton.Controls.Add(this.btnCancel);
            this.pnlInfoButton.Name = "pnlInfoButton";
            resources.ApplyResources(this.lblHeadInfo, "lblHeadInfo");
            this.lblHeadInfo.BackColor = Color.Transparent;
            this.lblHeadInfo.ForeColor = SystemColors.ControlLight;
            this.lblHeadInfo.Name = "lblHeadInfo";
            resources.ApplyResources(this.btnWeiter, "btnWeiter");
            this.btnWeiter.ForeColor = SystemColors.ControlLight;
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.UseVisualStyleBackColor = true;
            this.btnWeiter.Click += new EventHandler(this.btnWeiter_Click);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = SystemColors.ControlLight;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.BackColor = SystemColors.Control;
            this.pnlInfoHeader.Controls.Add(this.pictureBoxEMail);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            this.pictureBoxEMail.BackColor = Color.Transparent;
            resources.ApplyResources(this.pictureBoxEMail, "pictureBoxEMail");
            this.pictureBoxEMail.Name = "pictureBoxEMail";
            this.pictureBoxEMail.TabStop = false;
            this.ilCert.ImageStream = (ImageListStreamer)resources.GetObject("ilCert.ImageStream");
            this.ilCert.TransparentColor = Color.Magenta;
            this.ilCert.Images.SetKeyName(0, "a.bmp");
            this.ilCert.Images.SetKeyName(1, "b.bmp");
            this.ilCert.Images.SetKeyName(2, "c.bmp");
            this.ilCert.Images.SetKeyName(3, "d.bmp");
            this.ilCert.Images.SetKeyName(4, "e.bmp");
            this.ilCert.Images.SetKeyName(5, "f.bmp");
            this.ilCert.Images.SetKeyName(6, "g.bmp");
            resources.ApplyResources(this.pnlBase, "pnlBase");
            this.pnlBase.Controls.Add(this.lvCert);
            this.pnlBase.Name = "pnlBase";
            resources.ApplyResources(this.lvCert, "lvCert");
            this.lvCert.BorderStyle = BorderStyle.None;
            this.lvCert.Name = "lvCert";
            this.lvCert.Sorting = SortOrder.Ascending;
            this.lvCert.StateImageList = this.ilCert;
            this.lvCert.UseCompatibleStateImageBehavior = false;
            this.lvCert.View = View.Details;
            this.lvCert.DoubleClick += new EventHandler(this.lvCert_DoubleClick);
            this.lvCert.ColumnClick += new ColumnClickEventHandler(this.lvCert_ColumnClick);
            this.lvCert.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.lvCert_ItemSelectionChanged);
            this.lvCert.KeyDown += new KeyEventHandler(this.lvCert_KeyDown);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Controls.Add(this.pnlBase);
            this.pnlMain.Name = "pnlMain";
            resources.ApplyResources(this.toolStripTools, "toolStripTools");
            this.toolStripTools.BackColor = SystemColors.ControlDarkDark;
            this.toolStripTools.GripMargin = new Padding(0);
            this.toolStripTools.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripTools.ImageScalingSize = new Size(32, 32);
            array = new ToolStripItem[]
            {
                this.toolStripDropDownMenu,
                this.btnClose,
                this.btnMaximize,
                this.btnMinimize,
                this.tsSepSystem,
                this.tbbtnRunAsAdmin,
                this.tbbtnUpdate,
                this.btnReg,
                this.lblTitle,
                this.tbSepFunc2,
                this.btnRemove,
                this.btnInfo,
                this.btnCertMgr
            };
            this.toolStripTools.Items.AddRange(array);
            this.toolStripTools.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.MouseDoubleClick += new MouseEventHandler(this.toolStripTools_MouseDoubleClick);
            this.toolStripTools.MouseDown += new MouseEventHandler(this.toolStripTools_MouseDown);
            this.toolStripTools.MouseMove += new MouseEventHandler(this.toolStripTools_MouseMove);
            this.toolStripDropDownMenu.BackColor = Color.Transparent;
            this.toolStripDropDownMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            array2 = new ToolStripItem[]
            {
                this.btnFacebook,
                this.btnTwitter,
                this.btnNews,
                this.toolStripSeparator5,
                this.tbbtnHelp,
                this.tbbtnSupport,
                this.tbbtnAbout,
                this.tbbtnDSGVO,
                this.tbsepChkUpdate,
                this.tbbtnChkUpdate
            };
            this.toolStripDropDownMenu.DropDownItems.AddRange(array2);
            resources.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
            this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
            resources.ApplyResources(this.btnFacebook, "btnFacebook");
            this.btnFacebook.Name = "btnFacebook";
            resources.ApplyResources(this.btnTwitter, "btnTwitter");
            this.btnTwitter.Name = "btnTwitter";
            resources.ApplyResources(this.btnNews, "btnNews");
            this.btnNews.Name = "btnNews";
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            resources.ApplyResources(this.tbbtnHelp, "tbbtnHelp");
            this.tbbtnHelp.Name = "tbbtnHelp";
            resources.ApplyResources(this.tbbtnSupport, "tbbtnSupport");
            this.tbbtnSupport.Name = "tbbtnSupport";
            resources.ApplyResources(this.tbbtnAbout, "tbbtnAbout");
            this.tbbtnAbout.Name = "tbbtnAbout";
            resources.ApplyResources(this.tbbtnDSGVO, "tbbtnDSGVO");
            this.tbbtnDSGVO.Name = "tbbtnDSGVO";
            this.tbbtnDSGVO.Click += new EventHandler(this.tbbtnDSGVO_Click);
            this.tbsepChkUpdate.Name = "tbsepChkUpdate";
            resources.ApplyResources(this.tbsepChkUpdate, "tbsepChkUpdate");
            resources.ApplyResources(this.tbbtnChkUpdate, "tbbtnChkUpdate");
            this.tbbtnChkUpdate.Name = "tbbtnChkUpdate";
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnMaximize.Alignment = ToolStripItemAlignment.Right;
            this.btnMaximize.AutoToolTip = false;
            this.btnMaximize.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMaximize, "btnMaximize");
            this.btnMaximize.ForeColor = SystemColors.ControlLight;
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Click += new EventHandler(this.btnMaximize_Click);
            this.btnMinimize.Alignment = ToolStripItemAlignment.Right;
            this.btnMinimize.AutoToolTip = false;
            this.btnMinimize.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnMinimize, "btnMinimize");
            this.btnMinimize.ForeColor = SystemColors.ControlLight;
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Click += new EventHandler(this.btnMinimize_Click);
            this.tsSepSystem.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tsSepSystem, "tsSepSystem");
            this.tsSepSystem.BackColor = SystemColors.ControlDarkDark;
            this.tsSepSystem.ForeColor = SystemColors.ControlText;
            this.tsSepSystem.Name = "tsSepSystem";
            this.tbbtnRunAsAdmin.Alignment = ToolStripItemAlignment.Right;
            this.tbbtnRunAsAdmin.BackColor = Color.Transparent;
            this.tbbtnRunAsAdmin.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbbtnRunAsAdmin, "tbbtnRunAsAdmin");
            this.tbbtnRunAsAdmin.Margin = new Padding(4, 1, 4, 2);
            this.tbbtnRunAsAdmin.Name = "tbbtnRunAsAdmin";
            this.tbbtnRunAsAdmin.Overflow = ToolStripItemOverflow.Never;
            this.tbbtnUpdate.Alignment = ToolStripItemAlignment.Right;
            this.tbbtnUpdate.BackColor = Color.Transparent;
            this.tbbtnUpdate.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tbbtnUpdate, "tbbtnUpdate");
            this.tbbtnUpdate.Margin = new Padding(4, 1, 4, 2);
            this.tbbtnUpdate.Name = "tbbtnUpdate";
            this.btnReg.Alignment = ToolStripItemAlignment.Right;
            this.btnReg.BackColor = Color.Transparent;
            this.btnReg.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnReg, "btnReg");
            this.btnReg.Margin = new Padding(4, 1, 4, 2);
            this.btnReg.Name = "btnReg";
            this.btnReg.Click += new EventHandler(this.btnReg_Click);
            this.lblTitle.ForeColor = SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new MouseEventHandler(this.toolStripTools_MouseMove);
            this.lblTitle.DoubleClick += new EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new MouseEventHandler(this.toolStripTools_MouseDown);
            this.tbSepFunc2.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tbSepFunc2, "tbSepFunc2");
            this.tbSepFunc2.BackColor = SystemColors.ControlDarkDark;
            this.tbSepFunc2.ForeColor = SystemColors.ControlText;
            this.tbSepFunc2.Name = "tbSepFunc2";
            this.btnRemove.Alignment = ToolStripItemAlignment.Right;
            this.btnRemove.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Margin = new Padding(4, 1, 4, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
            this.btnInfo.Alignment = ToolStripItemAlignment.Right;
            this.btnInfo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnInfo, "btnInfo");
            this.btnInfo.Margin = new Padding(4, 1, 4, 2);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Click += new EventHandler(this.btnInfo_Click);
            this.btnCertMgr.Alignment = ToolStripItemAlignment.Right;
            this.btnCertMgr.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnCertMgr, "btnCertMgr");
            this.btnCertMgr.Margin = new Padding(4, 1, 4, 2);
            this.btnCertMgr.Name = "btnCertMgr";
            this.btnCertMgr.Click += new EventHandler(this.btnCertMgr_Click);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            base.Controls.Add(this.toolStripTools);
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.pnlInfoButton);
            base.Controls.Add(this.pnlInfoHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.Name = "GUIDlgCheckCert";
            this.Deactivate += new EventHandler(this.GUIDlgCheckCert_Deactivate);
            this.Shown += new EventHandler(this.GUIDlgCheckCert_Shown);
            this.Activated += new EventHandler(this.GUIDlgCheckCert_Activated);
            this.FormClosing += new FormClosingEventHandler(this.GUIDlgCheckCert_FormClosing);
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.pnlInfoHeader.ResumeLayout(false);
            this.pnlInfoHeader.PerformLayout();
            ((ISupportInitialize)this.pictureBoxEMail).EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            base.ResumeLayout(false);

        }
        /// <summary>
        /// Returns false instead of throwing when layout fails. The attribute lets the catch also
        /// take corrupted-state exceptions on .NET Framework.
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
        /// Returns null for a null list, an empty list or no selection. Otherwise it returns the
        /// first non-null selected item in selection order.
        /// </summary>
        public ListViewItem GetFirstSelcted(ListView pLV)
        {
            ListViewItem listViewItem = null;
            IEnumerator enumerator = null;
            bool flag = false;
            listViewItem = null;
            if (pLV != null && pLV.Items.Count > 0 && pLV.SelectedItems != null && pLV.SelectedItems.Count > 0)
            {
                // The flag is never set, so the loop ends either on the first non-null item or at
                // the end of the selection.
                for (enumerator = pLV.SelectedItems.GetEnumerator(); enumerator.MoveNext() && !flag; )
                {
                    listViewItem = (ListViewItem)enumerator.Current;
                    if (listViewItem != null)
                    {
                        return listViewItem;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Disposes every row's tag before Items.Clear drops the rows, then resets the invalid flag
        /// so continue is enabled again. Always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ClearCheckCertList()
        {
            uint num = 0u;

            TAPMLSCheckCertItem tAPMLSCheckCertItem = null;
            bool result = true;

            tAPMLSCheckCertItem = null;
            num = 0u;

            // Rows without a tag are skipped and simply cleared.
            while (num < this.lvCert.Items.Count)
            {
                if (this.lvCert.Items[(int)num].Tag != null)
                {
                    tAPMLSCheckCertItem = (TAPMLSCheckCertItem)this.lvCert.Items[(int)num].Tag;
                    if (tAPMLSCheckCertItem != null)
                    {
                        IDisposable disposable;
                        if (null != (disposable = tAPMLSCheckCertItem))
                        {
                            disposable.Dispose();
                        }
                    }
                    tAPMLSCheckCertItem = null;
                }
                num += 1u;
            }
            this.lvCert.Items.Clear();
            // An empty list has no invalid rows; DoStartUp sets the flag again as it refills.
            this.m_bCertNotExist = false;
            this.btnWeiter.Enabled = !this.m_bCertNotExist;

            return result;
        }

        /// <summary>
        /// Status text by dwStatus. Values above 4 are clamped, so a status of 7 gives
        /// Math.Min(7,4)=4 and shows the last entry.
        /// </summary>
        private static readonly string[] m_CertStates = { "Valid", "Expired", "Not yet valid", "Not found", "Signature invalid" };

        /// <summary>
        /// Rebuilds the list from m_pLSCryptCert. Every record becomes one row, indexed 0 to
        /// m_dwCryptCert-1, and the method returns whether any rows exist.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool DoStartUp()
        {
            TCertInfoRec* pInfo = null;
            TAPMLSCheckCertItem tAPMLSCheckCertItem = null;
            ListViewItem listViewItem = null;
            uint num = 0u;
            this.Cursor = Cursors.WaitCursor;
            this.ClearCheckCertList();
            // Columns are added only once, so later rebuilds from DoCertMgr do not duplicate them.
            if (this.lvCert.Columns.Count == 0)
            {
                this.lvCert.Columns.Add("Certificate", 200);
                this.lvCert.Columns.Add("E-mail", 160);
                this.lvCert.Columns.Add("Serial number", 110);
                this.lvCert.Columns.Add("Valid to", 120);
                this.lvCert.Columns.Add("State", 100);
            }
            // One scratch record is reused for every certificate and deleted after the loop.
            pInfo = Module1.New<TCertInfoRec>();
            // BeginUpdate holds repainting until all rows are added.
            this.lvCert.BeginUpdate();
            // A null array ends the loop at once and leaves an empty list.
            while (this.m_pLSCryptCert != null && num < this.m_dwCryptCert)
            {
                // m_pLSCryptCert + num addresses the num-th record; the engine fills pInfo from
                // it.
                Module1.XLS_GetCertInfo(this.m_pLSOwner, this.m_pLSCryptCert + num, pInfo);
                listViewItem = this.lvCert.Items.Add(new string(pInfo->szSubject));
                listViewItem.SubItems.Add(new string(pInfo->szEmail));
                listViewItem.SubItems.Add(new string(pInfo->szSerial));
                listViewItem.SubItems.Add(new string(pInfo->szValidTo));
                listViewItem.SubItems.Add(m_CertStates[Math.Min(pInfo->dwStatus, 4u)]);
                // Any nonzero status counts as not valid: state image 1 and red text.
                listViewItem.StateImageIndex = pInfo->dwStatus == 0 ? 0 : 1;
                listViewItem.ForeColor = pInfo->dwStatus == 0 ? SystemColors.WindowText : Color.Red;
                tAPMLSCheckCertItem = new TAPMLSCheckCertItem();
                // The next statement stores a fresh copy of the record's file name in the first
                // pointer-sized field of the new TLSCheckCertItem through a cast.
                tAPMLSCheckCertItem.pLSCheckCertItem = Module1.New<TLSCheckCertItem>();
                *(sbyte**)tAPMLSCheckCertItem.pLSCheckCertItem = Module1.NewString(new string(this.m_pLSCryptCert[num].szFile));
                // Keeps the link to the source record even after the list is sorted or rows are
                // removed.
                tAPMLSCheckCertItem.pLSCheckCertItem->dwIndex = num;
                tAPMLSCheckCertItem.bValid = pInfo->dwStatus == 0;
                listViewItem.Tag = tAPMLSCheckCertItem;
                if (pInfo->dwStatus != 0)
                {
                    // A single invalid record is enough to block continue.
                    this.m_bCertNotExist = true;
                }
                num += 1u;
            }
            this.lvCert.EndUpdate();
            Module1.delete(pInfo);
            // For example, three rows with all statuses 0 enable continue; three rows with one
            // status of 2 disable it.
            this.btnWeiter.Enabled = !this.m_bCertNotExist && this.lvCert.Items.Count > 0;
            this.btnRemove.Enabled = false;
            this.btnInfo.Enabled = false;
            this.Cursor = Cursors.Default;
            return this.lvCert.Items.Count > 0;
        }

        /// <summary>
        /// Collects the records still listed, in the list's current (possibly sorted) order, and
        /// hands them to the engine. For example, with records 0, 1 and 2 and row 1 removed, pCerts
        /// holds copies of records 0 and 2 and num is 2. It returns false without calling the
        /// engine when there is no array, the list is empty, or a row is invalid.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool DoUpdateCheckFile()
        {
            TLSCryptCert* pCerts = null;
            uint num = 0u;
            bool result = false;
            if (this.m_pLSCryptCert == null || this.lvCert.Items.Count == 0 || this.m_bCertNotExist)
            {
                return false;
            }
            // The buffer is sized by the row count, and records are copied by value through each
            // row's dwIndex.
            pCerts = (TLSCryptCert*)Module1.malloc((ulong)(sizeof(TLSCryptCert) * this.lvCert.Items.Count));
            foreach (ListViewItem listViewItem in this.lvCert.Items)
            {
                pCerts[num] = this.m_pLSCryptCert[((TAPMLSCheckCertItem)listViewItem.Tag).pLSCheckCertItem->dwIndex];
                num += 1u;
            }
            result = Module1.XLS_UpdateCertCheckList(this.m_pLSOwner, this.m_pRegKey, pCerts, num);
            // The temporary buffer is freed whether the update succeeded or not.
            Module1.free(pCerts);
            return result;
        }

        /// <summary>
        /// Removes the first selected row, then recomputes the invalid flag over the rows that
        /// remain. For example, with two invalid rows, removing one keeps continue disabled. The
        /// native array itself is not shrunk; DoUpdateCheckFile skips removed records because it
        /// reads only listed rows.
        /// </summary>
        private void DoRemoveCert()
        {
            ListViewItem listViewItem = this.GetFirstSelcted(this.lvCert);
            if (listViewItem == null)
            {
                return;
            }
            // The as-cast lets a row without a disposable tag pass.
            IDisposable disposable = listViewItem.Tag as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            listViewItem.Tag = null;
            this.lvCert.Items.Remove(listViewItem);
            this.m_bCertNotExist = false;
            // Every remaining row carries a TAPMLSCheckCertItem tag, because DoStartUp sets one on
            // every row it adds.
            foreach (ListViewItem item in this.lvCert.Items)
            {
                if (!((TAPMLSCheckCertItem)item.Tag).bValid)
                {
                    this.m_bCertNotExist = true;
                }
            }
            this.btnWeiter.Enabled = !this.m_bCertNotExist && this.lvCert.Items.Count > 0;
        }

        /// <summary>
        /// Passes this form's window handle and the selected row's source record to the engine's
        /// info display; nothing happens without a tagged selection.
        /// </summary>
        private unsafe void DoShowCertInfo()
        {
            ListViewItem listViewItem = this.GetFirstSelcted(this.lvCert);
            if (listViewItem != null && listViewItem.Tag != null)
            {
                Module1.XLS_ShowCertInfo(this.m_pLSOwner, (HWND__*)this.Handle.ToPointer(), this.m_pLSCryptCert + ((TAPMLSCheckCertItem)listViewItem.Tag).pLSCheckCertItem->dwIndex);
            }
        }

        /// <summary>
        /// A cancelled file dialog leaves everything unchanged. Otherwise it builds a new array:
        /// the records of the listed rows first, in list order, then one slot per picked file with
        /// only its path set. It then swaps the new array in and rebuilds. For example, with 3
        /// records, 1 removed and 2 files picked, the buffer is allocated for 5, kept ends at 2,
        /// the files go to slots 2 and 3, and the count becomes 4.
        /// </summary>
        private unsafe void DoCertMgr()
        {
            // the engine's store is a folder of X.509 files: the certificates picked there join the list
            string[] files = null;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.InitialDirectory = Module1.CertStoreDir();
                dlg.Filter = "X.509 (*.cer;*.crt;*.der)|*.cer;*.crt;*.der|*.*|*.*";
                dlg.Multiselect = true;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                files = dlg.FileNames;
            }
            TLSCryptCert* pAll = (TLSCryptCert*)Module1.malloc((ulong)(sizeof(TLSCryptCert) * (this.m_dwCryptCert + files.Length)));
            uint kept = 0u;
            foreach (ListViewItem item in this.lvCert.Items)
            {
                pAll[kept] = this.m_pLSCryptCert[((TAPMLSCheckCertItem)item.Tag).pLSCheckCertItem->dwIndex];
                kept += 1u;
            }
            for (int i = 0; i < files.Length; i++)
            {
                // CopyToField is given 1024 as the size of the szFile field.
                Module1.CopyToField(pAll[kept + i].szFile, 1024, files[i]);
            }
            // Once the old array is released, the rows' dwIndex values are stale until DoStartUp
            // replaces the rows below.
            if (this.m_pLSCryptCert != null)
            {
                Module1.FreeString(this.m_pLSCryptCert);
            }
            this.m_pLSCryptCert = pAll;
            this.m_dwCryptCert = kept + (uint)files.Length;
            // DoStartUp clears the rows and reindexes them from 0 against the new array.
            this.DoStartUp();
        }

        /// <summary>
        /// Remove and info both need a selection, so they share one enabled state.
        /// </summary>
        private void lvCert_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.btnRemove.Enabled = this.lvCert.SelectedItems.Count > 0;
            this.btnInfo.Enabled = this.btnRemove.Enabled;
        }

        private void GUIDlgCheckCert_Activated(object sender, EventArgs e)
        {
            this.lblTitle.Text = this.Text;
        }

        /// <summary>
        /// Saves bounds only in the Normal state, so minimized or maximized sizes are not stored.
        /// The value is written as "Left,Top,Width,Height", for example "100,80,640,480", under a
        /// current-user key named after the form.
        /// </summary>
        private void APMSaveWindowRect()
        {
            if (this.WindowState != FormWindowState.Normal)
            {
                return;
            }
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Security\\Windows\\" + this.Name))
            {
                key.SetValue("Rect", string.Format("{0},{1},{2},{3}", this.Left, this.Top, this.Width, this.Height));
            }
        }

        /// <summary>
        /// Toggles between maximized and normal and switches the button's glyph text to match.
        /// </summary>
        private void btnMaximize_Click(object sender, EventArgs e)
        {
            this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            this.btnMaximize.Text = this.WindowState == FormWindowState.Maximized ? "2" : "1";
        }

        /// <summary>
        /// Runs registration, then hides the button once the registration check reports success.
        /// </summary>
        private unsafe void btnReg_Click(object sender, EventArgs e)
        {
            Module1.XLS_APIRegister(this.m_pLSOwner, null, true);
            this.btnReg.Visible = !Module1.FLS_IS_FREEWARE_COMMERCIAL_REGOK(this.m_pLSOwner, this.m_pProductID, false);
        }

        /// <summary>
        /// Opens the link text supplied by the engine.
        /// </summary>
        private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(this.m_pLSOwner), false);
        }

        /// <summary>
        /// Briefly setting TopMost brings the dialog to the front. It then shows the toolbar items,
        /// sets the glyph texts of the window buttons and fills the list.
        /// </summary>
        private void GUIDlgCheckCert_Shown(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.TopMost = true;
                Module1.XLS_Sleep(50u);
                this.TopMost = false;
                this.toolStripTools.Visible = true;
                this.btnMinimize.Text = "0";
                this.btnMaximize.Text = "1";
                this.btnClose.Text = "r";
                this.tbSepFunc2.Visible = true;
                this.btnRemove.Visible = true;
                this.btnInfo.Visible = true;
                this.btnCertMgr.Visible = true;
                this.DoStartUp();
            }
        }

        /// <summary>
        /// Runs on every close route, including continue, cancel and the toolbar close button.
        /// </summary>
        private void GUIDlgCheckCert_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.APMSaveWindowRect();
        }

        /// <summary>
        /// Tries the update, reports the outcome and publishes a cleared abort flag. On failure the
        /// form stays open so the list can be changed and continue tried again.
        /// </summary>
        private unsafe void btnWeiter_Click(object sender, EventArgs e)
        {
            this.m_bGoOn = this.DoUpdateCheckFile();

            Module1.ShowActionResult(this.m_pLSOwner, null, this.m_bGoOn, this.m_bGlobalAbort, Module1.XLS_INFO_UPDATE_CERT_FAILED(this.m_pLSOwner));
            this.m_bGlobalAbort = false;

            if (this.m_pAbort != null)
            {
                *this.m_pAbort = this.m_bGlobalAbort;
            }

            if (this.m_bGoOn)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Marks a global abort, publishes it and closes without writing anything.
        /// </summary>
        private unsafe void btnCancel_Click(object sender, EventArgs e)
        {
            this.m_bGlobalAbort = true;
            if (this.m_pAbort != null)
            {
                *this.m_pAbort = this.m_bGlobalAbort;
            }

            this.Close();
        }

        /// <summary>
        /// A double-click behaves like the info button.
        /// </summary>
        private void lvCert_DoubleClick(object sender, EventArgs e)
        {
            this.btnInfo_Click(sender, e);
        }

        /// <summary>
        /// The button stays disabled while the file dialog and rebuild run, so a second click
        /// cannot start another run.
        /// </summary>
        private void btnCertMgr_Click(object sender, EventArgs e)
        {
            this.btnCertMgr.Enabled = false;
            this.DoCertMgr();
            this.btnCertMgr.Enabled = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            this.btnRemove.Enabled = false;
            this.DoRemoveCert();
            this.btnRemove.Enabled = true;
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            this.btnInfo.Enabled = false;
            this.DoShowCertInfo();
            this.btnInfo.Enabled = true;
        }

        /// <summary>
        /// Three key codes are handled: 13 runs info, 27 runs cancel and 46 runs remove, each only
        /// while its button is enabled. Each of them is marked handled even when its button is
        /// disabled; other keys pass through.
        /// </summary>
        private void lvCert_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue != 13)
            {
                if (e.KeyValue != 27)
                {
                    if (e.KeyValue != 46)
                    {
                        return;
                    }
                    else
                    {
                        if (this.btnRemove.Enabled)
                        {
                            this.btnRemove_Click(sender, e);
                        }
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    if (this.btnCancel.Enabled)
                    {
                        this.btnCancel_Click(sender, e);
                    }
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                if (this.btnInfo.Enabled)
                {
                    this.btnInfo_Click(sender, e);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Assigning ListViewItemSorter sorts the list immediately by the clicked column. Nothing
        /// happens while hidden or empty.
        /// </summary>
        private void lvCert_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.Visible && this.lvCert != null)
            {
                if (this.lvCert.Items != null)
                {
                    if (this.lvCert.Items.Count > 0)
                    {
                        ListViewItemComparer listViewItemComparer = new ListViewItemComparer(e.Column, this.m_bOrderMode);
                        this.lvCert.ListViewItemSorter = listViewItemComparer;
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

        /// <summary>
        /// Records where the left button went down so later moves can be applied as offsets.
        /// </summary>
        private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    this.m_LocPoint = e.Location;
                    this.m_bLocPointValid = true;
                }
            }
        }

        /// <summary>
        /// Moves the form by the cursor's offset from the press point. Because the strip moves with
        /// the form, the press point stays under the cursor. For example, a press at (50,10) and a
        /// move to (60,14) shift the form by 10 and 4.
        /// </summary>
        private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_bLocPointValid)
            {
                if (e != null)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        this.Left += e.Location.X - this.m_LocPoint.X;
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
            this.btnCancel_Click(sender, e);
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
        /// Losing focus ends any drag, so a later move without a fresh press does not shift the
        /// form.
        /// </summary>
        private void GUIDlgCheckCert_Deactivate(object sender, EventArgs e)
        {
            this.m_bLocPointValid = false;
        }

        /// <summary>
        /// With A_0 true it frees the native state and the designer container. base.Dispose sits in
        /// finally so the form is still disposed if the release throws.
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
    }
}
