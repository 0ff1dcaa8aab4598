namespace SELVONOR
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    public partial class GUIDlgAddDrive : System.Windows.Forms.Form 
    {
        private System.ComponentModel.Container components;

        private Panel pnlInfoHeader;

        private Label lblInfoHead;

        private Panel pnlInfoButton;

        private Button btnAddImage;

        private Label lblName;

        private TextBox edtDisplayName;

        private Label lblLetter;

        private ComboBox cmbLetters;

        private Label lblSize;

        private TextBox edtPartionSize;

        private Button btnMax;

        private Label lblPartials;

        private ComboBox cmbPartials;

        private Button btnBrowse;

        private TextBox edtImageFile;

        private CheckBox chkOpenExplorer;

        private SaveFileDialog saveFileDialog;

        private ToolStrip toolStrip;

        private ToolStripButton btnClose;

        private ToolStripLabel lblTitle;

        private ToolStripDropDownButton toolStripDropDownMenu;

        private ToolStripMenuItem tbbtnHelp;

        private ToolStripMenuItem btnReg;

        private ToolStripMenuItem tbbtnDSGVO;

        private ToolStripMenuItem datenschutzverordnungToolStripMenuItem;

        private Button btnCancel;

        public uint m_dwOption;

        public bool m_bGlobalAbort;

        public unsafe TLSDriveImage* m_pLSDriveImage;

        public unsafe bool* m_pbAbort;

        public unsafe TLSFile* m_pLSFile;

        public unsafe SByte* m_pProductID;

        public unsafe SByte* m_pUsrNam;

        public unsafe HWND__* m_hWndParent;

        public unsafe TLSUserConfig* m_pLSUserConfig;

        public unsafe TLSErrHandler* m_pLSErrHandler;

        public unsafe TLSOwner* m_pLSOwner;

        public unsafe TLSSkin* m_pLSSkin;

        public bool m_bLocPointValid;

        public Point m_LocPoint;

        public FormBorderStyle m_FormBorderStyle;

        public String m_pHeadTextStr;

        private unsafe void ReleaseResources()
        {
            m_pHeadTextStr = null;
            if (m_pProductID != null)
            {
                Module1.FreeString((void*)m_pProductID);
            }
            m_pProductID = null;
            if (m_pUsrNam != null)
            {
                Module1.FreeString((void*)m_pUsrNam);
            }
            m_pUsrNam = null;
            if (m_pLSOwner != null)
            {
                TLSOwner* num4;

                num4 = m_pLSOwner;
                Module1.ReleaseOwner(num4);
            }
            m_pLSOwner = null;
            if (m_pLSFile != null)
            {
                TLSFile* num5;

                num5 = m_pLSFile;
                Module1.FreeFile(num5);
            }
            m_pLSFile = null;
            if (m_pLSUserConfig != null)
            {
                Module1.delete((void*)m_pLSUserConfig, 732ul);
            }
            m_pLSUserConfig = null;
            if (m_pLSSkin != null)
            {
                Module1.delete((void*)m_pLSSkin, 200ul);
            }
            m_pLSSkin = null;
            if (components != null)
            {
                IDisposable disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources;

            ToolStripItem[] array;

            ToolStripItem[] toolStripItem;

            resources = null;
            array = null;
            toolStripItem = null;
            resources = new ComponentResourceManager(typeof(GUIDlgAddDrive));
            this.pnlInfoHeader = new Panel();
            this.toolStrip = new ToolStrip();
            this.toolStripDropDownMenu = new ToolStripDropDownButton();
            this.tbbtnHelp = new ToolStripMenuItem();
            this.btnReg = new ToolStripMenuItem();
            this.tbbtnDSGVO = new ToolStripMenuItem();
            this.lblTitle = new ToolStripLabel();
            this.btnClose = new ToolStripButton();
            this.lblInfoHead = new Label();
            this.pnlInfoButton = new Panel();
            this.btnAddImage = new Button();
            this.btnCancel = new Button();
            this.lblName = new Label();
            this.edtDisplayName = new TextBox();
            this.lblLetter = new Label();
            this.cmbLetters = new ComboBox();
            this.lblSize = new Label();
            this.edtPartionSize = new TextBox();
            this.btnMax = new Button();
            this.lblPartials = new Label();
            this.cmbPartials = new ComboBox();
            this.btnBrowse = new Button();
            this.edtImageFile = new TextBox();
            this.chkOpenExplorer = new CheckBox();
            this.saveFileDialog = new SaveFileDialog();
            this.pnlInfoHeader.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlInfoButton.SuspendLayout();
            base.SuspendLayout();
            this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStrip);
            this.pnlInfoHeader.Controls.Add(this.lblInfoHead);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            this.pnlInfoHeader.MouseMove += new MouseEventHandler(pnlInfoHeader_MouseMove);
            this.pnlInfoHeader.MouseDown += new MouseEventHandler(pnlInfoHeader_MouseDown);
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackColor = SystemColors.ControlDarkDark;
            this.toolStrip.GripMargin = new Padding(0);
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new Size(32, 32);
            array = new ToolStripItem[]
            {
                this.toolStripDropDownMenu,
                this.lblTitle,
                this.btnClose
            };
            this.toolStrip.Items.AddRange(array);
            this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.MouseDown += new MouseEventHandler(pnlInfoHeader_MouseDown);
            this.toolStrip.MouseMove += new MouseEventHandler(pnlInfoHeader_MouseMove);
            this.toolStripDropDownMenu.BackColor = Color.Transparent;
            this.toolStripDropDownMenu.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripItem = new ToolStripItem[]
            {
                this.tbbtnHelp,
                this.btnReg,
                this.tbbtnDSGVO
            };
            this.toolStripDropDownMenu.DropDownItems.AddRange(toolStripItem);
            resources.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
            this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
            resources.ApplyResources(this.tbbtnHelp, "tbbtnHelp");
            this.tbbtnHelp.Name = "tbbtnHelp";
            this.tbbtnHelp.Click += new EventHandler(btnHelp_Click);
            resources.ApplyResources(this.btnReg, "btnReg");
            this.btnReg.Name = "btnReg";
            this.btnReg.Click += new EventHandler(btnReg_Click);
            resources.ApplyResources(this.tbbtnDSGVO, "tbbtnDSGVO");
            this.tbbtnDSGVO.Name = "tbbtnDSGVO";
            this.tbbtnDSGVO.Click += new EventHandler(tbbtnDSGVO_Click);
            this.lblTitle.ForeColor = SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new MouseEventHandler(pnlInfoHeader_MouseMove);
            this.lblTitle.MouseDown += new MouseEventHandler(pnlInfoHeader_MouseDown);
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.BackColor = SystemColors.ControlDarkDark;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new EventHandler(btnClose_Click);
            resources.ApplyResources(this.lblInfoHead, "lblInfoHead");
            this.lblInfoHead.BackColor = Color.Transparent;
            this.lblInfoHead.ForeColor = SystemColors.ControlLight;
            this.lblInfoHead.Name = "lblInfoHead";
            this.lblInfoHead.MouseMove += new MouseEventHandler(pnlInfoHeader_MouseMove);
            this.lblInfoHead.MouseDown += new MouseEventHandler(pnlInfoHeader_MouseDown);
            this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.btnAddImage);
            this.pnlInfoButton.Controls.Add(this.btnCancel);
            this.pnlInfoButton.Name = "pnlInfoButton";
            resources.ApplyResources(this.btnAddImage, "btnAddImage");
            this.btnAddImage.ForeColor = SystemColors.ControlLight;
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.UseVisualStyleBackColor = true;
            this.btnAddImage.Click += new EventHandler(btnAddImage_Click);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = SystemColors.ControlLight;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            resources.ApplyResources(this.edtDisplayName, "edtDisplayName");
            this.edtDisplayName.Name = "edtDisplayName";
            resources.ApplyResources(this.lblLetter, "lblLetter");
            this.lblLetter.Name = "lblLetter";
            this.cmbLetters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLetters.FormattingEnabled = true;
            resources.ApplyResources(this.cmbLetters, "cmbLetters");
            this.cmbLetters.Name = "cmbLetters";
            resources.ApplyResources(this.lblSize, "lblSize");
            this.lblSize.Name = "lblSize";
            resources.ApplyResources(this.edtPartionSize, "edtPartionSize");
            this.edtPartionSize.Name = "edtPartionSize";
            this.edtPartionSize.Leave += new EventHandler(edtPartionSize_Leave);
            resources.ApplyResources(this.btnMax, "btnMax");
            this.btnMax.Name = "btnMax";
            this.btnMax.UseVisualStyleBackColor = true;
            this.btnMax.Click += new EventHandler(btnMax_Click);
            resources.ApplyResources(this.lblPartials, "lblPartials");
            this.lblPartials.Name = "lblPartials";
            this.cmbPartials.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPartials.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPartials, "cmbPartials");
            this.cmbPartials.Name = "cmbPartials";
            this.cmbPartials.SelectedIndexChanged += new EventHandler(cmbPartials_SelectedIndexChanged);
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(btnBrowse_Click);
            resources.ApplyResources(this.edtImageFile, "edtImageFile");
            this.edtImageFile.Name = "edtImageFile";
            resources.ApplyResources(this.chkOpenExplorer, "chkOpenExplorer");
            this.chkOpenExplorer.Checked = true;
            this.chkOpenExplorer.CheckState = CheckState.Checked;
            this.chkOpenExplorer.Name = "chkOpenExplorer";
            this.chkOpenExplorer.UseVisualStyleBackColor = true;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ControlBox = false;
            base.Controls.Add(this.chkOpenExplorer);
            base.Controls.Add(this.edtImageFile);
            base.Controls.Add(this.btnBrowse);
            base.Controls.Add(this.cmbPartials);
            base.Controls.Add(this.lblPartials);
            base.Controls.Add(this.btnMax);
            base.Controls.Add(this.edtPartionSize);
            base.Controls.Add(this.lblSize);
            base.Controls.Add(this.cmbLetters);
            base.Controls.Add(this.lblLetter);
            base.Controls.Add(this.edtDisplayName);
            base.Controls.Add(this.lblName);
            base.Controls.Add(this.pnlInfoButton);
            base.Controls.Add(this.pnlInfoHeader);
            base.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "GUIDlgAddDrive";
            base.Deactivate += new EventHandler(GUIDlgAddDrive_Deactivate);
            base.Shown += new EventHandler(this.GUIDlgAddDrive_Shown);
            base.Activated += new EventHandler(GUIDlgAddDrive_Activated);
            base.FormClosing += new FormClosingEventHandler(GUIDlgAddDrive_FormClosing);
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        [HandleProcessCorruptedStateExceptions]
        public bool LSInitializeComponent()
        {
            bool result;

            result = true;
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

        private void GUIDlgAddDrive_Shown(object sender, EventArgs e)
        {
            if (base.Visible)
            {
                base.TopMost = true;
                Module1.XLS_Sleep(50u);
                base.TopMost = false;
            }
            this.StartDialog();
        }

        private unsafe void btnReg_Click(object sender, EventArgs e)
        {
            Module1.XLS_CheckDemoExpire(this.m_pLSOwner, null, true);
            this.btnReg.Visible = !Module1.XLS_IsRegOK(this.m_pLSOwner, this.m_pProductID, true);
        }

        private unsafe void btnHelp_Click(object sender, EventArgs e)
        {
            switch (this.m_dwOption)
            {
                case 1u:
                case 2u:
                case 3u:
                    Module1.ShowHelp(this.m_pLSOwner, null, 31u, false);
                    break;
                case 4u:
                case 5u:
                case 6u:
                    Module1.ShowHelp(this.m_pLSOwner, null, 56u, false);
                    break;
                case 7u:
                case 8u:
                case 9u:
                    Module1.ShowHelp(this.m_pLSOwner, null, 57u, false);
                    break;
            }
        }

        private void btnAddImage_Click(object sender, EventArgs e)
        {
            this.btnAddImage.Enabled = false;
            Module1.XLS_Sleep(100u);
            switch (this.m_dwOption)
            {
                case 1u:
                case 2u:
                case 3u:
                    this.DoAddPDrive();
                    break;
                case 4u:
                case 5u:
                case 6u:
                    this.DoAddDDrive();
                    break;
                case 7u:
                case 8u:
                case 9u:
                    this.DoAddKeySafe();
                    break;
            }
            this.btnAddImage.Enabled = true;
        }

        private unsafe void btnCancel_Click(object sender, EventArgs e)
        {
            this.btnCancel.Enabled = false;
            Module1.XLS_Sleep(100u);
            this.m_bGlobalAbort = true;
            if (this.m_pbAbort != null)
            {
                *this.m_pbAbort = this.m_bGlobalAbort;
            }
            base.Close();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            switch (this.m_dwOption)
            {
                case 1u:
                case 2u:
                case 3u:
                    this.DoBrowse(false);
                    break;
                case 4u:
                case 5u:
                case 6u:
                    this.DoBrowse(true);
                    break;
                case 7u:
                case 8u:
                case 9u:
                    this.DoBrowse(true);
                    break;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.btnCancel_Click(sender, e);
        }

        private unsafe void StartDialog()
        {
            string[] heads = { "Add a private drive", "Add a data drive", "Add a key safe" };
            uint group = (this.m_dwOption >= 1u && this.m_dwOption <= 9u) ? (this.m_dwOption - 1u) / 3u : 0u;
            this.lblInfoHead.Text = this.m_pHeadTextStr ?? heads[group];
            this.cmbLetters.Items.Clear();
            string[] used = Environment.GetLogicalDrives();
            for (char c = 'D'; c <= 'Z'; c++)
            {
                if (Array.FindIndex(used, d => d.StartsWith(c + ":", StringComparison.OrdinalIgnoreCase)) < 0)
                {
                    this.cmbLetters.Items.Add(c + ":");
                }
            }
            this.cmbPartials.Items.Clear();
            this.cmbPartials.Items.AddRange(new object[] { "NTFS", "FAT32", "exFAT" });
            this.cmbPartials.SelectedIndex = 0;
            if (this.m_pLSDriveImage != null)
            {
                this.edtDisplayName.Text = new string(this.m_pLSDriveImage->szDisplayName);
                this.edtImageFile.Text = new string(this.m_pLSDriveImage->szImageFile);
                if (this.m_pLSDriveImage->dwSizeMB > 0u)
                {
                    this.edtPartionSize.Text = this.m_pLSDriveImage->dwSizeMB.ToString();
                }
                if (this.m_pLSDriveImage->dwFileSystem < (uint)this.cmbPartials.Items.Count)
                {
                    this.cmbPartials.SelectedIndex = (int)this.m_pLSDriveImage->dwFileSystem;
                }
            }
            int letter = this.cmbLetters.Items.IndexOf(((this.m_pLSDriveImage != null && this.m_pLSDriveImage->cDriveLetter != 0) ? (char)this.m_pLSDriveImage->cDriveLetter : 'P') + ":");
            if (this.cmbLetters.Items.Count > 0)
            {
                this.cmbLetters.SelectedIndex = letter >= 0 ? letter : 0;
            }
            if (this.edtPartionSize.Text.Length == 0)
            {
                this.edtPartionSize.Text = "100";
            }
            // A key safe is a file only: it takes no drive letter, size or file system.
            bool drive = group != 2u;
            this.lblLetter.Visible = this.cmbLetters.Visible = drive;
            this.lblSize.Visible = this.edtPartionSize.Visible = this.btnMax.Visible = drive;
            this.lblPartials.Visible = this.cmbPartials.Visible = drive;
            this.edtDisplayName.Focus();
        }

        private void GUIDlgAddDrive_Activated(object sender, EventArgs e)
        {
            this.lblTitle.Text = this.Text;
        }

        private unsafe void GUIDlgAddDrive_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.m_pbAbort != null)
            {
                *this.m_pbAbort = this.m_bGlobalAbort;
            }
        }

        private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e)
        {
            Module1.XLS_Open(this.m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(this.m_pLSOwner), false);
        }

        private void DoBrowse(bool bImageFile)
        {
            this.saveFileDialog.Filter = bImageFile ? "Image files (*.img)|*.img|All files (*.*)|*.*" : "Virtual drives (*.vhd)|*.vhd|All files (*.*)|*.*";
            this.saveFileDialog.FileName = this.edtImageFile.Text;
            if (this.saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.edtImageFile.Text = this.saveFileDialog.FileName;
            }
        }

        // The largest drive the image's disk takes: its free space, and no more than FAT32 formats.
        private uint DoGetMaxSizeMB()
        {
            ulong free = 0;
            try
            {
                string path = this.edtImageFile.Text.Length > 0 ? System.IO.Path.GetFullPath(this.edtImageFile.Text) : Environment.CurrentDirectory;
                free = (ulong)new System.IO.DriveInfo(System.IO.Path.GetPathRoot(path)).AvailableFreeSpace / (1024ul * 1024ul);
            }
            catch (Exception)
            {
            }
            if (this.cmbPartials.SelectedIndex == 1 && free > 32768ul)
            {
                free = 32768ul;
            }
            return (uint)Math.Min(free, uint.MaxValue);
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            this.edtPartionSize.Text = this.DoGetMaxSizeMB().ToString();
        }

        private void edtPartionSize_Leave(object sender, EventArgs e)
        {
            uint size;
            if (!uint.TryParse(this.edtPartionSize.Text.Trim(), out size) || size == 0u)
            {
                size = 1u;
            }
            uint max = this.DoGetMaxSizeMB();
            if (max > 0u && size > max)
            {
                size = max;
            }
            this.edtPartionSize.Text = size.ToString();
        }

        private void cmbPartials_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.edtPartionSize.Text.Length > 0)
            {
                this.edtPartionSize_Leave(sender, e);
            }
        }

        // Fills the caller's drive image from what was entered; a drive also takes its letter, size and file system.
        private unsafe bool DoFillDriveImage(bool bDrive)
        {
            string file = this.edtImageFile.Text.Trim();
            if (file.Length == 0 || this.m_pLSDriveImage == null)
            {
                this.edtImageFile.Focus();
                return false;
            }
            if (bDrive)
            {
                this.edtPartionSize_Leave(this, EventArgs.Empty);
            }
            TLSDriveImage* image = this.m_pLSDriveImage;
            sbyte* name = Module1.NewString(this.edtDisplayName.Text.Trim());
            sbyte* path = Module1.NewString(file);
            Module1.strcpy(image->szDisplayName, name);
            Module1.strcpy(image->szImageFile, path);
            Module1.FreeString(name);
            Module1.FreeString(path);
            image->cDriveLetter = (bDrive && this.cmbLetters.SelectedItem != null) ? (sbyte)this.cmbLetters.SelectedItem.ToString()[0] : (sbyte)0;
            image->dwSizeMB = bDrive ? uint.Parse(this.edtPartionSize.Text) : 0u;
            image->dwFileSystem = bDrive ? (uint)this.cmbPartials.SelectedIndex : 0u;
            image->bOpenExplorer = this.chkOpenExplorer.Checked;
            this.m_bGlobalAbort = false;
            base.Close();
            return true;
        }

        private void DoAddPDrive()
        {
            this.DoFillDriveImage(true);
        }

        private void DoAddDDrive()
        {
            this.DoFillDriveImage(true);
        }

        private void DoAddKeySafe()
        {
            this.DoFillDriveImage(false);
        }

        private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button == MouseButtons.Left)
            {
                this.m_LocPoint = e.Location;
                this.m_bLocPointValid = true;
            }
        }

        private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
            {
                this.Left += e.Location.X - this.m_LocPoint.X;
                this.Top += e.Location.Y - this.m_LocPoint.Y;
            }
        }

        private void GUIDlgAddDrive_Deactivate(object sender, EventArgs e)
        {
            this.m_bLocPointValid = false;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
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
