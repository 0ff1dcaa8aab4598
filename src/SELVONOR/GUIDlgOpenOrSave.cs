using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.ExceptionServices;

namespace SELVONOR
{
    public partial class GUIDlgOpenOrSave : Form
    {
        System.ComponentModel.Container components = null;
        Panel pnlTop;
        Panel pnlButton;
        Button btnOpen;
        Button btnSave;
        Button btnCancel;
        ToolStrip toolStripTools;
        ToolStripButton btnClose;
        ToolStripLabel lblTitle;
        RichTextBox redtMsg;

        public unsafe TLSFile  * m_pLSFile = null;
        public unsafe sbyte    * m_pProductID = null;
        public unsafe sbyte    * m_pUsrNam = null;
        public unsafe HWND__   * m_hWndParent = null;
        public unsafe TLSUserConfig * m_pLSUserConfig = null;
        public unsafe TLSErrHandler * m_pLSErrHandler = null;
        public unsafe TLSOwner   * m_pLSOwner = null;
        public unsafe TLSSkin    * m_pLSSkin = null;
        public unsafe bool       * m_pAbort = null;
        public unsafe bool       * m_pbSave = null;
        public unsafe sbyte      * m_pSaveTo = null;
        public unsafe sbyte      * m_pFileName = null;
        public bool                m_bGlobalAbort = false;
        public bool                m_bLocPointValid = false;
        public Point               m_LocPoint = new Point();
        public FormBorderStyle     m_FormBorderStyle;

        unsafe private void ReleaseResources()
        {
            if(m_pProductID != null) { Module1.FreeString(m_pProductID); }
            m_pProductID = null;
            if(m_pUsrNam != null) { Module1.FreeString(m_pUsrNam); }
            m_pUsrNam = null;
            if(m_pLSOwner != null) { Module1.ReleaseOwner(m_pLSOwner); }
            m_pLSOwner = null;
            if(m_pLSFile != null) { Module1.FreeFile(m_pLSFile); }
            m_pLSFile = null;
            if(m_pLSUserConfig != null) { Module1.delete(m_pLSUserConfig, 732); }
            m_pLSUserConfig = null;
            if(m_pLSSkin != null) { Module1.delete(m_pLSSkin, 200); }
            m_pLSSkin = null;
            if(components != null) { components.Dispose(); }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgOpenOrSave));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.toolStripTools = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.redtMsg = new System.Windows.Forms.RichTextBox();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.toolStripTools);
            this.pnlTop.Controls.Add(this.redtMsg);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // toolStripTools
            // 
            resources.ApplyResources(this.toolStripTools, "toolStripTools");
            this.toolStripTools.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStripTools.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTools.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose,
            this.lblTitle});
            this.toolStripTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDoubleClick);
            this.toolStripTools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDown);
            this.toolStripTools.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseMove);
            this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDown);
            // 
            // redtMsg
            // 
            this.redtMsg.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.redtMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.redtMsg, "redtMsg");
            this.redtMsg.Name = "redtMsg";
            this.redtMsg.ReadOnly = true;
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.pnlButton.Controls.Add(this.btnOpen);
            this.pnlButton.Controls.Add(this.btnSave);
            this.pnlButton.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Name = "pnlButton";
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // GUIDlgOpenOrSave
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIDlgOpenOrSave";
            this.Deactivate += new System.EventHandler(this.GUIDlgOpenOrSave_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgOpenOrSave_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgOpenOrSave_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgOpenOrSave_FormClosing);
            this.pnlTop.ResumeLayout(false);
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.ResumeLayout(false);

        }

        [HandleProcessCorruptedStateExceptions]
        public bool LSInitializeComponent()
        {
            bool bInv = true;
            try
            {
                InitializeComponent();
            }
            catch
            {
                bInv = false;
            }
            return (bInv);
        }

        private void GUIDlgOpenOrSave_Shown(object sender, System.EventArgs e)
        {
            if (Visible == true)
            {
                TopMost = true;
                Module1.XLS_Sleep(50);
                TopMost = false;
            }
        }

        unsafe private void GUIDlgOpenOrSave_Activated(object sender, System.EventArgs e)
        {
            lblTitle.Text = Text;
            if (m_pFileName != null) { redtMsg.Text = new string(m_pFileName); }
        }

        unsafe private bool DoSelectSaveTo()
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                if (m_pFileName != null) { dlg.FileName = System.IO.Path.GetFileName(new string(m_pFileName)); }
                if (dlg.ShowDialog(this) != DialogResult.OK) { return false; }
                if (m_pSaveTo != null) { Module1.CopyToField(m_pSaveTo, 260, dlg.FileName); }
                if (m_pbSave != null) { *m_pbSave = true; }
                return true;
            }
        }

        private void GUIDlgOpenOrSave_FormClosing(object sender, FormClosingEventArgs e)
        {
            unsafe
            {
                if (btnCancel.Enabled == true) { m_bGlobalAbort = false; }
                else { m_bGlobalAbort = true; }
                if (m_pAbort != null) { *m_pAbort = m_bGlobalAbort; }
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            btnSave.Enabled = false;
            if (DoSelectSaveTo() == true) { Close(); }
            else { btnSave.Enabled = true; }
        }

        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            btnOpen.Enabled = false;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            btnCancel.Enabled = false;
            Close();
        }

        private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    m_LocPoint = e.Location;
                    m_bLocPointValid = true;
                }
            }
        }

        private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bLocPointValid == true)
            {
                if (e != null)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        Point pBasePoint = new Point();
                        pBasePoint = e.Location;
                        this.Left = this.Left + pBasePoint.X - m_LocPoint.X;
                        pBasePoint = e.Location;
                        this.Top = this.Top + pBasePoint.Y - m_LocPoint.Y;
                    }
                }
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            btnCancel_Click(sender, e);
        }

        private void toolStripTools_MouseDoubleClick(object sender, MouseEventArgs e)
        {
      
        }

        private void lblTitle_DoubleClick(object sender, System.EventArgs e)
        {

        }

        private void GUIDlgOpenOrSave_Deactivate(object sender, System.EventArgs e)
        {
            m_bLocPointValid = false;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool bDisposing)
        {
            if (bDisposing)
            {
                try
                {
                    ReleaseResources();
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
    };
}
