/*
 * Shows a dialog that lists certificate details and revocation-list distribution points for an
 * array of native certificate records, with one list-view row per detail line. When the form is
 * first shown, DoListCRLInfo walks m_dwCryptCert entries from m_pLSCryptCert and asks
 * Module1.XLS_GetCertInfo to fill one reused TCertInfoRec. It turns that record's fields into rows
 * through AddLine and DoAddEntry, where state image 0 marks a good line and 1 a failed one. The
 * caller sets the public native pointers before showing the form, and Dispose frees the owned
 * buffers through ReleaseResources. A borderless tool strip acts as the title bar, handling drag,
 * minimize, maximize and close.
 */
namespace SELVONOR
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class GUIDlgCrlInfo : Form
    {
        private IContainer components;
        private Panel pnlMain;
        private ToolTip toolTip;
        private ListView lvCRLInfo;
        private ImageList ilCRLInfo;
        private Button btnWeiter;
        private Panel pnlInfoButton;
        private Label lblInfoHead;
        private ToolStrip toolStripTools;
        private ToolStripButton btnClose;
        private ToolStripButton btnMaximize;
        private ToolStripButton btnMinimize;
        private ToolStripSeparator tsSepSystem;
        private ToolStripLabel lblTitle;
        /// <summary>
        /// When non-null and non-empty, compared against each certificate's serial number in
        /// DoListCRLInfo.
        /// </summary>
        public unsafe sbyte* m_pSerialStr;
        public unsafe void* m_CryptHandle;
        /// <summary>
        /// Array of m_dwCryptCert certificate records, indexed by pointer arithmetic in
        /// DoListCRLInfo.
        /// </summary>
        public unsafe TLSCryptCert* m_pLSCryptCert;
        public uint m_dwCryptCert;
        /// <summary>
        /// Scratch record allocated at the start of DoListCRLInfo and freed and nulled at its end.
        /// </summary>
        public unsafe TCertInfoRec* m_pCertInfoRec;
        public unsafe TLSFile* m_pLSFile;
        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        public unsafe TLSSkin* m_pLSSkin;
        /// <summary>
        /// Caller-owned flag; Continue and Close write false into it when it is non-null.
        /// </summary>
        public unsafe bool* m_pAbort;
        public bool m_bGlobalAbort;
        /// <summary>
        /// Passed to the sorter on each column click and then flipped, so successive clicks
        /// alternate the value.
        /// </summary>
        public bool m_bOrderMode;
        /// <summary>
        /// Drag state: set on a left press in the title strip, cleared when the form deactivates.
        /// </summary>
        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;

        /// <summary>
        /// Clears the rows, then frees the native buffers and nulls each pointer afterwards, so a
        /// later call skips those frees; it runs only from Dispose(true).
        /// </summary>
        private unsafe void ReleaseResources()
        {
            this.DoClearListView();
            Module1.FreeWCHandle(this.m_CryptHandle);
            this.m_CryptHandle = null;
            if (this.m_pProductID != null)
            {
                Module1.free(this.m_pProductID);
            }
            this.m_pProductID = null;
            if (this.m_pUsrNam != null)
            {
                Module1.free(this.m_pUsrNam);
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
                Module1.delete(this.m_pLSUserConfig, 0x2dc);
            }
            this.m_pLSUserConfig = null;
            if (this.m_pLSSkin != null)
            {
                Module1.delete(this.m_pLSSkin, 200);
            }
            this.m_pLSSkin = null;
            // components owns the image list and tooltip created in InitializeComponent.
            if (this.components != null)
            {
                IDisposable components = this.components;
                if (components != null)
                {
                    components.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the layout: a non-docked 40-pixel tool strip at the top, a filling panel whose
        /// list starts 40 pixels down so the strip does not cover it, and a bottom panel with the
        /// caption and Continue button; it also wires every event handler.
        /// </summary>
        private void InitializeComponent()
        {
            ToolStripItem[] toolStripItemArray = null;
            ComponentResourceManager manager = null;
            toolStripItemArray = null;
            this.components = new Container();
            manager = new ComponentResourceManager(typeof(GUIDlgCrlInfo));
            this.pnlMain = new Panel();
            this.lvCRLInfo = new ListView();
            this.ilCRLInfo = new ImageList(this.components);
            this.toolTip = new ToolTip(this.components);
            this.btnWeiter = new Button();
            this.pnlInfoButton = new Panel();
            this.lblInfoHead = new Label();
            this.toolStripTools = new ToolStrip();
            this.btnClose = new ToolStripButton();
            this.btnMaximize = new ToolStripButton();
            this.btnMinimize = new ToolStripButton();
            this.tsSepSystem = new ToolStripSeparator();
            this.lblTitle = new ToolStripLabel();
            this.pnlMain.SuspendLayout();
            this.pnlInfoButton.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            base.SuspendLayout();
            this.pnlMain.AutoScroll = true;
            this.pnlMain.Controls.Add(this.lvCRLInfo);
            this.pnlMain.Dock = DockStyle.Fill;
            this.pnlMain.Location = new Point(0, 0);
            this.pnlMain.Margin = new Padding(4);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(0x390, 0x120);
            this.pnlMain.TabIndex = 12;
            this.lvCRLInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvCRLInfo.BorderStyle = BorderStyle.None;
            this.lvCRLInfo.Location = new Point(0, 40);
            this.lvCRLInfo.Margin = new Padding(4);
            this.lvCRLInfo.Name = "lvCRLInfo";
            this.lvCRLInfo.Size = new Size(0x38b, 0xf3);
            this.lvCRLInfo.Sorting = SortOrder.Ascending;
            this.lvCRLInfo.StateImageList = this.ilCRLInfo;
            this.lvCRLInfo.TabIndex = 8;
            this.lvCRLInfo.UseCompatibleStateImageBehavior = false;
            this.lvCRLInfo.View = View.Details;
            this.lvCRLInfo.ColumnClick += new ColumnClickEventHandler(this.lvCRLInfo_ColumnClick);
            this.ilCRLInfo.ImageStream = (ImageListStreamer) manager.GetObject("ilCRLInfo.ImageStream");
            this.ilCRLInfo.TransparentColor = Color.Transparent;
            this.ilCRLInfo.Images.SetKeyName(0, "Logging_ok.png");
            this.ilCRLInfo.Images.SetKeyName(1, "Logging_faild.png");
            this.btnWeiter.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnWeiter.AutoSize = true;
            this.btnWeiter.FlatStyle = FlatStyle.Flat;
            this.btnWeiter.ForeColor = SystemColors.ControlLight;
            this.btnWeiter.ImeMode = ImeMode.NoControl;
            this.btnWeiter.Location = new Point(740, 12);
            this.btnWeiter.Margin = new Padding(4);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new Size(160, 0x3e);
            this.btnWeiter.TabIndex = 2;
            this.btnWeiter.Text = "Continue";
            this.btnWeiter.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnWeiter.UseVisualStyleBackColor = true;
            this.btnWeiter.Click += new EventHandler(this.btnWeiter_Click);
            this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
            this.pnlInfoButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlInfoButton.Controls.Add(this.lblInfoHead);
            this.pnlInfoButton.Controls.Add(this.btnWeiter);
            this.pnlInfoButton.Dock = DockStyle.Bottom;
            this.pnlInfoButton.Location = new Point(0, 0x120);
            this.pnlInfoButton.Margin = new Padding(4);
            this.pnlInfoButton.Name = "pnlInfoButton";
            this.pnlInfoButton.Size = new Size(0x390, 0x54);
            this.pnlInfoButton.TabIndex = 11;
            this.lblInfoHead.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblInfoHead.BackColor = Color.Transparent;
            this.lblInfoHead.Font = new Font("Microsoft Sans Serif", 6.985075f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInfoHead.ForeColor = SystemColors.ControlLight;
            this.lblInfoHead.ImeMode = ImeMode.NoControl;
            this.lblInfoHead.Location = new Point(6, 8);
            this.lblInfoHead.Margin = new Padding(4);
            this.lblInfoHead.Name = "lblInfoHead";
            this.lblInfoHead.Size = new Size(720, 70);
            this.lblInfoHead.TabIndex = 11;
            this.lblInfoHead.Text = "Revocation list (CRL) information";
            this.toolStripTools.AutoSize = false;
            this.toolStripTools.BackColor = SystemColors.ControlDarkDark;
            this.toolStripTools.BackgroundImageLayout = ImageLayout.None;
            this.toolStripTools.GripMargin = new Padding(0);
            this.toolStripTools.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripTools.ImageScalingSize = new Size(0x20, 0x20);
            toolStripItemArray = new ToolStripItem[] { this.btnClose, this.btnMaximize, this.btnMinimize, this.tsSepSystem, this.lblTitle };
            this.toolStripTools.Items.AddRange(toolStripItemArray);
            this.toolStripTools.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTools.Location = new Point(0, 0);
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.Size = new Size(0x390, 40);
            this.toolStripTools.TabIndex = 0x18;
            this.toolStripTools.MouseDoubleClick += new MouseEventHandler(this.toolStripTools_MouseDoubleClick);
            this.toolStripTools.MouseDown += new MouseEventHandler(this.toolStripTools_MouseDown);
            this.toolStripTools.MouseMove += new MouseEventHandler(this.toolStripTools_MouseMove);
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnClose.Font = new Font("Webdings", 9.134328f);
            this.btnClose.ForeColor = SystemColors.ControlLight;
            this.btnClose.Image = (Image) manager.GetObject("btnClose.Image");
            this.btnClose.ImageTransparentColor = Color.Transparent;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x1d, 0x25);
            this.btnClose.Text = "r";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnMaximize.Alignment = ToolStripItemAlignment.Right;
            this.btnMaximize.AutoToolTip = false;
            this.btnMaximize.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnMaximize.Font = new Font("Webdings", 9.134328f);
            this.btnMaximize.ForeColor = SystemColors.ControlLight;
            this.btnMaximize.Image = (Image) manager.GetObject("btnMaximize.Image");
            this.btnMaximize.ImageTransparentColor = Color.Transparent;
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Size = new Size(0x1d, 0x25);
            this.btnMaximize.Text = "1";
            this.btnMaximize.Click += new EventHandler(this.btnMaximize_Click);
            this.btnMinimize.Alignment = ToolStripItemAlignment.Right;
            this.btnMinimize.AutoToolTip = false;
            this.btnMinimize.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnMinimize.Font = new Font("Webdings", 9.134328f);
            this.btnMinimize.ForeColor = SystemColors.ControlLight;
            this.btnMinimize.Image = (Image) manager.GetObject("btnMinimize.Image");
            this.btnMinimize.ImageTransparentColor = Color.Transparent;
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new Size(0x1d, 0x25);
            this.btnMinimize.Text = "0";
            this.btnMinimize.Click += new EventHandler(this.btnMinimize_Click);
            this.tsSepSystem.Alignment = ToolStripItemAlignment.Right;
            this.tsSepSystem.AutoSize = false;
            this.tsSepSystem.BackColor = SystemColors.ControlDarkDark;
            this.tsSepSystem.ForeColor = SystemColors.ControlText;
            this.tsSepSystem.Name = "tsSepSystem";
            this.tsSepSystem.Size = new Size(20, 40);
            this.lblTitle.ForeColor = SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(0x2b, 0x25);
            this.lblTitle.Text = "CRL information";
            this.lblTitle.MouseMove += new MouseEventHandler(this.toolStripTools_MouseMove);
            this.lblTitle.DoubleClick += new EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new MouseEventHandler(this.toolStripTools_MouseDown);
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(0x390, 0x174);
            base.ControlBox = false;
            base.Controls.Add(this.toolStripTools);
            base.Controls.Add(this.pnlMain);
            base.Controls.Add(this.pnlInfoButton);
            this.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Margin = new Padding(4);
            base.Name = "GUIDlgCrlInfo";
            base.Deactivate += new EventHandler(this.GUIDlgCrlInfo_Deactivate);
            base.Shown += new EventHandler(this.GUIDlgCrlInfo_Shown);
            base.Activated += new EventHandler(this.GUIDlgCrlInfo_Activated);
            base.FormClosing += new FormClosingEventHandler(this.GUIDlgCrlInfo_FormClosing);
            this.pnlMain.ResumeLayout(false);
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns false instead of throwing when layout construction fails; the attribute lets the
        /// catch see corrupted-state exceptions as well.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [HandleProcessCorruptedStateExceptions]
        public bool LSInitializeComponent()
        {
            bool flag = true;
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Returns the first non-null selected item, or null when the list is null, has no items,
        /// or has nothing selected.
        /// </summary>
        public ListViewItem GetFirstSelcted(ListView pLV)
        {
            ListViewItem item = null;
            System.Collections.IEnumerator enumerator = null;
            bool flag = false;
            item = null;
            if (((pLV != null) && (pLV.Items.Count > 0)) && ((pLV.SelectedItems != null) && (pLV.SelectedItems.Count > 0)))
            {
                enumerator = pLV.SelectedItems.GetEnumerator();
                while (enumerator.MoveNext() && !flag)
                {
                    item = (ListViewItem) enumerator.Current;
                    if (item != null)
                    {
                        return item;
                    }
                }
            }
            return null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool DoClearListView()
        {
            this.lvCRLInfo.Items.Clear();
            return true;
        }

        /// <summary>
        /// Returns false without adding a row when the caption pointer is null. Index 0 gives
        /// window-text colour, index 1 gives red, and any other index keeps window-text colour
        /// while still being used as the state image index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DoAddEntry(sbyte* pCaption, uint dwIconIndex)
        {
            ListViewItem item;
            bool flag;
            string text;
            uint num;
            text = null;
            item = null;
            flag = true;
            if ((pCaption != null) && (dwIconIndex >= 0))
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            if (!flag)
            {
                return flag;
            }
            text = new string(pCaption);
            // Because Sorting is Ascending, each added row is placed by its text, so rows do not
            // stay in insertion order.
            item = this.lvCRLInfo.Items.Add(text);
            text = null;
            item.StateImageIndex = (int) dwIconIndex;
            num = dwIconIndex;
            switch (num)
            {
                case 0:
                    item.ForeColor = SystemColors.WindowText;
                    return true;

                case 1:
                    item.ForeColor = Color.Red;
                    return flag;
            }
            item.ForeColor = SystemColors.WindowText;
            return flag;
        }

        /// <summary>
        /// Sets TopMost for 50 ms to bring the dialog to the front, then fills the list, only while
        /// the form is visible.
        /// </summary>
        private void GUIDlgCrlInfo_Shown(object sender, EventArgs e)
        {
            if (base.Visible)
            {
                base.TopMost = true;
                Module1.XLS_Sleep(50);
                base.TopMost = false;
                this.DoListCRLInfo();
            }
        }

        /// <summary>
        /// Rebuilds all rows and returns true when at least one row exists; the column is added
        /// only once, so repeated calls do not duplicate it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DoListCRLInfo()
        {
            uint num = 0;
            string serial = null;
            this.DoClearListView();
            if (this.lvCRLInfo.Columns.Count == 0)
            {
                this.lvCRLInfo.Columns.Add("CRL information", 560);
            }
            this.m_pCertInfoRec = Module1.New<TCertInfoRec>();
            while ((this.m_pLSCryptCert != null) && (num < this.m_dwCryptCert))
            {
                // m_pLSCryptCert + num addresses the num-th record; the subject row is added even
                // when the read fails, and it is then marked failed.
                bool bRead = Module1.XLS_GetCertInfo(this.m_pLSOwner, this.m_pLSCryptCert + num, this.m_pCertInfoRec);
                this.AddLine(("Certificate: " + new string(this.m_pCertInfoRec->szSubject)), bRead ? 0u : 1u);
                if (bRead)
                {
                    serial = new string(this.m_pCertInfoRec->szSerial);
                    this.AddLine(("Issuer: " + new string(this.m_pCertInfoRec->szIssuer)), 0);
                    this.AddLine(("Serial number: " + serial), 0);
                    // The validity row is marked failed whenever dwStatus is nonzero.
                    this.AddLine(("Valid to: " + new string(this.m_pCertInfoRec->szValidTo)), (this.m_pCertInfoRec->dwStatus == 0) ? 0u : 1u);
                    if ((this.m_pSerialStr != null) && (new string(this.m_pSerialStr).Length > 0))
                    {
                        // Spaces are stripped from the requested serial and the comparison ignores
                        // case, so "0a 1b" matches "0A1B".
                        bool bSame = string.Equals(new string(this.m_pSerialStr).Replace(" ", ""), serial, StringComparison.OrdinalIgnoreCase);
                        this.AddLine(("Serial number asked for: " + new string(this.m_pSerialStr) + (bSame ? "" : " (differs)")), bSame ? 0u : 1u);
                    }
                    string points = new string(this.m_pCertInfoRec->szCrlPoints);
                    if (points.Length == 0)
                    {
                        this.AddLine(("No CRL distribution point"), 1);
                    }
                    else
                    {
                        // Points are newline-separated, one row each; a trailing newline yields a
                        // row with an empty point.
                        foreach (string point in points.Split('\n'))
                        {
                            this.AddLine(("CRL distribution point: " + point), 0);
                        }
                    }
                }
                num++;
            }
            Module1.delete(this.m_pCertInfoRec);
            this.m_pCertInfoRec = null;
            return this.lvCRLInfo.Items.Count > 0;
        }

        /// <summary>
        /// DoAddEntry takes a native string, so the text is copied into one and freed once the row
        /// has been added.
        /// </summary>
        private unsafe void AddLine(string text, uint dwIconIndex)
        {
            sbyte* pCaption = Module1.NewString(text);
            this.DoAddEntry(pCaption, dwIconIndex);
            Module1.FreeString(pCaption);
        }

        /// <summary>
        /// Copies the form text into the strip's title label on each activation, so changes to Text
        /// appear there.
        /// </summary>
        private void GUIDlgCrlInfo_Activated(object sender, EventArgs e)
        {
            this.lblTitle.Text = this.Text;
        }

        /// <summary>
        /// Saves bounds only in Normal state, so minimized or maximized bounds are never stored;
        /// the value reads, for example, "100,50,930,400" under a per-user key named after the
        /// form.
        /// </summary>
        private void APMSaveWindowRect()
        {
            if (base.WindowState != FormWindowState.Normal)
            {
                return;
            }
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Security\Windows\" + base.Name))
            {
                key.SetValue("Rect", string.Format("{0},{1},{2},{3}", base.Left, base.Top, base.Width, base.Height));
            }
        }

        /// <summary>
        /// Toggles between maximized and normal, switching the button text between two glyph
        /// strings.
        /// </summary>
        private void btnMaximize_Click(object sender, EventArgs e)
        {
            base.WindowState = (base.WindowState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
            this.btnMaximize.Text = (base.WindowState == FormWindowState.Maximized) ? "2" : "1";
        }

        /// <summary>
        /// Clears the abort state and copies it into the caller's flag before closing.
        /// </summary>
        private unsafe void btnWeiter_Click(object sender, EventArgs e)
        {
            this.m_bGlobalAbort = false;
            if (this.m_pAbort != null)
            {
                *(this.m_pAbort) = this.m_bGlobalAbort;
            }
            base.Close();
        }

        private void GUIDlgCrlInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.APMSaveWindowRect();
        }

        /// <summary>
        /// Installs a new comparer for the clicked column, which makes the list re-sort, then flips
        /// m_bOrderMode for the next click.
        /// </summary>
        private void lvCRLInfo_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (((base.Visible && (this.lvCRLInfo != null)) && (this.lvCRLInfo.Items != null)) && (this.lvCRLInfo.Items.Count > 0))
            {
                this.lvCRLInfo.ListViewItemSorter = new ListViewItemComparer(e.Column, this.m_bOrderMode);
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

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Close behaves exactly like Continue.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.btnWeiter_Click(sender, e);
        }

        /// <summary>
        /// Stores the grab point in strip coordinates for the drag in MouseMove.
        /// </summary>
        private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e != null) && (e.Button == MouseButtons.Left))
            {
                Point location = e.Location;
                this.m_LocPoint = location;
                this.m_bLocPointValid = true;
            }
        }

        /// <summary>
        /// Moves the form by the cursor's offset from the grab point; because the strip moves with
        /// the form, grabbing at x=100 and moving to x=110 shifts Left by 10 and keeps the offset.
        /// </summary>
        private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
        {
            if ((this.m_bLocPointValid && (e != null)) && (e.Button == MouseButtons.Left))
            {
                Point point;
                Point point2 = e.Location;
                base.Left += point2.X - this.m_LocPoint.X;
                point = e.Location;
                base.Top += point.Y - this.m_LocPoint.Y;
            }
        }

        /// <summary>
        /// Double-clicking the strip toggles maximize, like the button.
        /// </summary>
        private void toolStripTools_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btnMaximize_Click(sender, e);
        }

        private void lblTitle_DoubleClick(object sender, EventArgs e)
        {
            this.btnMaximize_Click(sender, e);
        }

        /// <summary>
        /// Clearing the drag state stops a press from before focus loss from moving the window
        /// later.
        /// </summary>
        private void GUIDlgCrlInfo_Deactivate(object sender, EventArgs e)
        {
            this.m_bLocPointValid = false;
        }

        /// <summary>
        /// On explicit disposal the native buffers are freed inside try, so base.Dispose(true)
        /// still runs if freeing throws; the finalizer path only calls the base.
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
