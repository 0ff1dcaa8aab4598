namespace SELVONOR
{
    partial class GUIDlgPassword
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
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

        #region Component Designer generated code

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnlInfoHeader;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Panel pnlText;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnChangeSymmSystem;
        private System.Windows.Forms.Panel pnlInfoButton;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Panel pnlInput;
        private System.Windows.Forms.PictureBox imgPass1;
        private System.Windows.Forms.PictureBox imgPass8;
        private System.Windows.Forms.PictureBox imgPass5;
        private System.Windows.Forms.PictureBox imgPass6;
        private System.Windows.Forms.PictureBox imgPass7;
        private System.Windows.Forms.PictureBox imgPass2;
        private System.Windows.Forms.PictureBox imgPass3;
        private System.Windows.Forms.PictureBox imgPass4;
        private System.Windows.Forms.Panel pnlUnten;
        private System.Windows.Forms.CheckBox chkUseScrambler;
        private System.Windows.Forms.Label stPassword;
        private System.Windows.Forms.Button btnPasswortSichtbar;
        private System.Windows.Forms.TextBox edtPassword;
        private System.Windows.Forms.Button btnExtKeybd;
        private System.Windows.Forms.Timer tmrScrambler;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripLabel lblTitle;
        private System.Windows.Forms.Timer tmrStartUp;
        private System.Windows.Forms.Timer tmrTopMost;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgPassword));
            this.pnlInfoHeader = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlText = new System.Windows.Forms.Panel();
            this.btnExtKeybd = new System.Windows.Forms.Button();
            this.edtPassword = new System.Windows.Forms.TextBox();
            this.btnPasswortSichtbar = new System.Windows.Forms.Button();
            this.stPassword = new System.Windows.Forms.Label();
            this.pnlUnten = new System.Windows.Forms.Panel();
            this.chkUseScrambler = new System.Windows.Forms.CheckBox();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.imgPass8 = new System.Windows.Forms.PictureBox();
            this.imgPass5 = new System.Windows.Forms.PictureBox();
            this.imgPass6 = new System.Windows.Forms.PictureBox();
            this.imgPass7 = new System.Windows.Forms.PictureBox();
            this.imgPass2 = new System.Windows.Forms.PictureBox();
            this.imgPass3 = new System.Windows.Forms.PictureBox();
            this.imgPass4 = new System.Windows.Forms.PictureBox();
            this.imgPass1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChangeSymmSystem = new System.Windows.Forms.Button();
            this.pnlInfoButton = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.tmrScrambler = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
            this.tmrTopMost = new System.Windows.Forms.Timer(this.components);
            this.pnlInfoHeader.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlText.SuspendLayout();
            this.pnlUnten.SuspendLayout();
            this.pnlInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass1)).BeginInit();
            this.pnlInfoButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfoHeader
            // 
            this.pnlInfoHeader.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStrip);
            this.pnlInfoHeader.Controls.Add(this.lblInfo);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            this.pnlInfoHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.pnlInfoHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            // 
            // toolStrip
            // 
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnClose,
            this.lblTitle});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDoubleClick);
            this.toolStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            this.toolStrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.BackColor = System.Drawing.SystemColors.ControlDarkDark;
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
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblInfo.Name = "lblInfo";
            // 
            // pnlText
            // 
            this.pnlText.BackColor = System.Drawing.SystemColors.Control;
            this.pnlText.Controls.Add(this.btnExtKeybd);
            this.pnlText.Controls.Add(this.edtPassword);
            this.pnlText.Controls.Add(this.btnPasswortSichtbar);
            this.pnlText.Controls.Add(this.stPassword);
            this.pnlText.Controls.Add(this.pnlUnten);
            this.pnlText.Controls.Add(this.pnlInput);
            resources.ApplyResources(this.pnlText, "pnlText");
            this.pnlText.Name = "pnlText";
            // 
            // btnExtKeybd
            // 
            resources.ApplyResources(this.btnExtKeybd, "btnExtKeybd");
            this.btnExtKeybd.BackColor = System.Drawing.Color.Transparent;
            this.btnExtKeybd.Name = "btnExtKeybd";
            this.btnExtKeybd.UseVisualStyleBackColor = false;
            this.btnExtKeybd.Click += new System.EventHandler(this.btnExtKeybd_Click);
            // 
            // edtPassword
            // 
            this.edtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.edtPassword, "edtPassword");
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtPassword_KeyDown);
            this.edtPassword.Leave += new System.EventHandler(this.edtPassword_Leave);
            this.edtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtPassword_KeyUp);
            this.edtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPassword_KeyPress);
            // 
            // btnPasswortSichtbar
            // 
            resources.ApplyResources(this.btnPasswortSichtbar, "btnPasswortSichtbar");
            this.btnPasswortSichtbar.Name = "btnPasswortSichtbar";
            this.btnPasswortSichtbar.UseVisualStyleBackColor = true;
            this.btnPasswortSichtbar.Click += new System.EventHandler(this.btnPasswortSichtbar_Click);
            // 
            // stPassword
            // 
            resources.ApplyResources(this.stPassword, "stPassword");
            this.stPassword.Name = "stPassword";
            // 
            // pnlUnten
            // 
            resources.ApplyResources(this.pnlUnten, "pnlUnten");
            this.pnlUnten.Controls.Add(this.chkUseScrambler);
            this.pnlUnten.Name = "pnlUnten";
            // 
            // chkUseScrambler
            // 
            resources.ApplyResources(this.chkUseScrambler, "chkUseScrambler");
            this.chkUseScrambler.BackColor = System.Drawing.Color.Transparent;
            this.chkUseScrambler.Name = "chkUseScrambler";
            this.chkUseScrambler.UseVisualStyleBackColor = false;
            this.chkUseScrambler.Click += new System.EventHandler(this.chkUseScrambler_Click);
            // 
            // pnlInput
            // 
            resources.ApplyResources(this.pnlInput, "pnlInput");
            this.pnlInput.Controls.Add(this.imgPass8);
            this.pnlInput.Controls.Add(this.imgPass5);
            this.pnlInput.Controls.Add(this.imgPass6);
            this.pnlInput.Controls.Add(this.imgPass7);
            this.pnlInput.Controls.Add(this.imgPass2);
            this.pnlInput.Controls.Add(this.imgPass3);
            this.pnlInput.Controls.Add(this.imgPass4);
            this.pnlInput.Controls.Add(this.imgPass1);
            this.pnlInput.Name = "pnlInput";
            // 
            // imgPass8
            // 
            this.imgPass8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass8, "imgPass8");
            this.imgPass8.Name = "imgPass8";
            this.imgPass8.TabStop = false;
            this.imgPass8.Click += new System.EventHandler(this.imgPass8_Click);
            // 
            // imgPass5
            // 
            this.imgPass5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass5, "imgPass5");
            this.imgPass5.Name = "imgPass5";
            this.imgPass5.TabStop = false;
            this.imgPass5.Click += new System.EventHandler(this.imgPass5_Click);
            // 
            // imgPass6
            // 
            this.imgPass6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass6, "imgPass6");
            this.imgPass6.Name = "imgPass6";
            this.imgPass6.TabStop = false;
            this.imgPass6.Click += new System.EventHandler(this.imgPass6_Click);
            // 
            // imgPass7
            // 
            this.imgPass7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass7, "imgPass7");
            this.imgPass7.Name = "imgPass7";
            this.imgPass7.TabStop = false;
            this.imgPass7.Click += new System.EventHandler(this.imgPass7_Click);
            // 
            // imgPass2
            // 
            this.imgPass2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass2, "imgPass2");
            this.imgPass2.Name = "imgPass2";
            this.imgPass2.TabStop = false;
            this.imgPass2.Click += new System.EventHandler(this.imgPass2_Click);
            // 
            // imgPass3
            // 
            this.imgPass3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass3, "imgPass3");
            this.imgPass3.Name = "imgPass3";
            this.imgPass3.TabStop = false;
            this.imgPass3.Click += new System.EventHandler(this.imgPass3_Click);
            // 
            // imgPass4
            // 
            this.imgPass4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass4, "imgPass4");
            this.imgPass4.Name = "imgPass4";
            this.imgPass4.TabStop = false;
            this.imgPass4.Click += new System.EventHandler(this.imgPass4_Click);
            // 
            // imgPass1
            // 
            this.imgPass1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass1, "imgPass1");
            this.imgPass1.Name = "imgPass1";
            this.imgPass1.TabStop = false;
            this.imgPass1.Click += new System.EventHandler(this.imgPass1_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeSymmSystem
            // 
            resources.ApplyResources(this.btnChangeSymmSystem, "btnChangeSymmSystem");
            this.btnChangeSymmSystem.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnChangeSymmSystem.Name = "btnChangeSymmSystem";
            this.btnChangeSymmSystem.UseVisualStyleBackColor = true;
            this.btnChangeSymmSystem.Click += new System.EventHandler(this.btnChangeSymmSystem_Click);
            // 
            // pnlInfoButton
            // 
            this.pnlInfoButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.btnCancel);
            this.pnlInfoButton.Controls.Add(this.btnChangeSymmSystem);
            this.pnlInfoButton.Controls.Add(this.btnOk);
            this.pnlInfoButton.Name = "pnlInfoButton";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tmrScrambler
            // 
            this.tmrScrambler.Interval = 50;
            this.tmrScrambler.Tick += new System.EventHandler(this.tmrScrambler_Tick);
            // 
            // tmrStartUp
            // 
            this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
            // 
            // tmrTopMost
            // 
            this.tmrTopMost.Interval = 1000;
            this.tmrTopMost.Tick += new System.EventHandler(this.tmrTopMost_Tick);
            // 
            // GUIDlgPassword
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ControlBox = false;
            this.Controls.Add(this.pnlInfoHeader);
            this.Controls.Add(this.pnlText);
            this.Controls.Add(this.pnlInfoButton);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIDlgPassword";
            this.Deactivate += new System.EventHandler(this.GUIDlgPassword_Deactivate);
            this.Load += new System.EventHandler(this.GUIDlgPassword_Load);
            this.Shown += new System.EventHandler(this.GUIDlgPassword_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgPassword_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgPassword_FormClosing);
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlText.ResumeLayout(false);
            this.pnlText.PerformLayout();
            this.pnlUnten.ResumeLayout(false);
            this.pnlUnten.PerformLayout();
            this.pnlInput.ResumeLayout(false);
            this.pnlInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass1)).EndInit();
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
