using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.ExceptionServices;

namespace SELVONOR
{
    public partial class GUIDlgKeyGenerator : Form
    {
        Panel pnlTop;
        Panel pnlButton;
        Button btnCreatPwd;
        Button btnClose;
        ComboBox cmbAnzahl;
        Label lblAnzahl;
        PictureBox imgPassGen;
        Label lblTypen;
        Label lblSicherheit;
        ProgressBar pbGenerierung;
        ProgressBar pbSicherheit;
        CheckBox cboxGrossbuchstaben;
        CheckBox cboxKleinbuchstaben;
        CheckBox cboxSonderzeichen;
        CheckBox cboxZahlen;
        CheckBox cboxAlle;
        Label lblhoch;
        Label lblsehrhoch;
        Label lblExtrem;
        Label lblniedrig;
        Label lblnormal;
        Label lblsehrniedrig;
        Label lblKeyGenInfo;
        Timer tmrKeyGenerator;

        System.ComponentModel.IContainer components;

        public unsafe TLSFile  * m_pLSFile = null;
        public unsafe sbyte    * m_pProductID = null;
        public unsafe sbyte    * m_pUsrNam = null;
        public unsafe HWND__   * m_hWndParent = null;
        public unsafe TLSUserConfig * m_pLSUserConfig = null;
        public unsafe TLSErrHandler * m_pLSErrHandler = null;
        public unsafe TLSOwner   * m_pLSOwner = null;
        public unsafe TLSSkin    * m_pLSSkin = null;
        public unsafe bool     * m_pAbort = null;
        public Int32             m_iLastX = 0;
        public Int32             m_iLastY = 0;
        public unsafe sbyte    * m_pPassword = null;
        public unsafe sbyte    * m_pResultPwd = null;
        public bool              m_bGenerator = false;
        public bool              m_bTmrValid = false;
        public bool              m_bGlobalAbort = false;
        public UInt32            m_udAnzahl = 0;

        public bool              m_bLocPointValid = false;
        public Point             m_LocPoint = new Point();

        public FormBorderStyle   m_FormBorderStyle;

        unsafe private void ReleaseResources()
        {
            if(m_pProductID != null) { Module1.FreeString(m_pProductID); }
            m_pProductID = null;
            if(m_pUsrNam != null) { Module1.FreeString(m_pUsrNam); }
            m_pUsrNam = null;
            if(m_pPassword != null) { Module1.FreeString(m_pPassword); }
            m_pPassword = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgKeyGenerator));
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.cboxAlle = new System.Windows.Forms.CheckBox();
            this.cboxSonderzeichen = new System.Windows.Forms.CheckBox();
            this.cboxZahlen = new System.Windows.Forms.CheckBox();
            this.cboxKleinbuchstaben = new System.Windows.Forms.CheckBox();
            this.cboxGrossbuchstaben = new System.Windows.Forms.CheckBox();
            this.pbGenerierung = new System.Windows.Forms.ProgressBar();
            this.pbSicherheit = new System.Windows.Forms.ProgressBar();
            this.lblSicherheit = new System.Windows.Forms.Label();
            this.lblTypen = new System.Windows.Forms.Label();
            this.imgPassGen = new System.Windows.Forms.PictureBox();
            this.cmbAnzahl = new System.Windows.Forms.ComboBox();
            this.lblAnzahl = new System.Windows.Forms.Label();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnCreatPwd = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tmrKeyGenerator = new System.Windows.Forms.Timer(this.components);
            this.lblKeyGenInfo = new System.Windows.Forms.Label();
            this.lblsehrniedrig = new System.Windows.Forms.Label();
            this.lblniedrig = new System.Windows.Forms.Label();
            this.lblnormal = new System.Windows.Forms.Label();
            this.lblhoch = new System.Windows.Forms.Label();
            this.lblsehrhoch = new System.Windows.Forms.Label();
            this.lblExtrem = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPassGen)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Controls.Add(this.lblKeyGenInfo);
            this.pnlTop.Controls.Add(this.lblsehrniedrig);
            this.pnlTop.Controls.Add(this.lblniedrig);
            this.pnlTop.Controls.Add(this.lblnormal);
            this.pnlTop.Controls.Add(this.lblhoch);
            this.pnlTop.Controls.Add(this.lblsehrhoch);
            this.pnlTop.Controls.Add(this.lblExtrem);
            this.pnlTop.Controls.Add(this.cboxAlle);
            this.pnlTop.Controls.Add(this.cboxSonderzeichen);
            this.pnlTop.Controls.Add(this.cboxZahlen);
            this.pnlTop.Controls.Add(this.cboxKleinbuchstaben);
            this.pnlTop.Controls.Add(this.cboxGrossbuchstaben);
            this.pnlTop.Controls.Add(this.pbGenerierung);
            this.pnlTop.Controls.Add(this.pbSicherheit);
            this.pnlTop.Controls.Add(this.lblSicherheit);
            this.pnlTop.Controls.Add(this.lblTypen);
            this.pnlTop.Controls.Add(this.imgPassGen);
            this.pnlTop.Controls.Add(this.cmbAnzahl);
            this.pnlTop.Controls.Add(this.lblAnzahl);
            this.pnlTop.Name = "pnlTop";
            // 
            // lblKeyGenInfo
            // 
            resources.ApplyResources(this.lblKeyGenInfo, "lblKeyGenInfo");
            this.lblKeyGenInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyGenInfo.ForeColor = System.Drawing.Color.Red;
            this.lblKeyGenInfo.Name = "lblKeyGenInfo";
            // 
            // lblsehrniedrig
            // 
            resources.ApplyResources(this.lblsehrniedrig, "lblsehrniedrig");
            this.lblsehrniedrig.Name = "lblsehrniedrig";
            // 
            // lblniedrig
            // 
            resources.ApplyResources(this.lblniedrig, "lblniedrig");
            this.lblniedrig.Name = "lblniedrig";
            // 
            // lblnormal
            // 
            resources.ApplyResources(this.lblnormal, "lblnormal");
            this.lblnormal.Name = "lblnormal";
            // 
            // lblhoch
            // 
            resources.ApplyResources(this.lblhoch, "lblhoch");
            this.lblhoch.Name = "lblhoch";
            // 
            // lblsehrhoch
            // 
            resources.ApplyResources(this.lblsehrhoch, "lblsehrhoch");
            this.lblsehrhoch.Name = "lblsehrhoch";
            // 
            // lblExtrem
            // 
            resources.ApplyResources(this.lblExtrem, "lblExtrem");
            this.lblExtrem.Name = "lblExtrem";
            // 
            // cboxAlle
            // 
            resources.ApplyResources(this.cboxAlle, "cboxAlle");
            this.cboxAlle.Name = "cboxAlle";
            this.cboxAlle.UseVisualStyleBackColor = true;
            this.cboxAlle.CheckedChanged += new System.EventHandler(this.cboxAlle_CheckedChanged);
            // 
            // cboxSonderzeichen
            // 
            resources.ApplyResources(this.cboxSonderzeichen, "cboxSonderzeichen");
            this.cboxSonderzeichen.Name = "cboxSonderzeichen";
            this.cboxSonderzeichen.UseVisualStyleBackColor = true;
            this.cboxSonderzeichen.CheckedChanged += new System.EventHandler(this.cboxSonderzeichen_CheckedChanged);
            // 
            // cboxZahlen
            // 
            resources.ApplyResources(this.cboxZahlen, "cboxZahlen");
            this.cboxZahlen.Name = "cboxZahlen";
            this.cboxZahlen.UseVisualStyleBackColor = true;
            this.cboxZahlen.CheckedChanged += new System.EventHandler(this.cboxZahlen_CheckedChanged);
            // 
            // cboxKleinbuchstaben
            // 
            resources.ApplyResources(this.cboxKleinbuchstaben, "cboxKleinbuchstaben");
            this.cboxKleinbuchstaben.Name = "cboxKleinbuchstaben";
            this.cboxKleinbuchstaben.UseVisualStyleBackColor = true;
            this.cboxKleinbuchstaben.CheckedChanged += new System.EventHandler(this.cboxKleinbuchstaben_CheckedChanged);
            // 
            // cboxGrossbuchstaben
            // 
            resources.ApplyResources(this.cboxGrossbuchstaben, "cboxGrossbuchstaben");
            this.cboxGrossbuchstaben.Name = "cboxGrossbuchstaben";
            this.cboxGrossbuchstaben.UseVisualStyleBackColor = true;
            this.cboxGrossbuchstaben.CheckedChanged += new System.EventHandler(this.cboxGrossbuchstaben_CheckedChanged);
            // 
            // pbGenerierung
            // 
            resources.ApplyResources(this.pbGenerierung, "pbGenerierung");
            this.pbGenerierung.Name = "pbGenerierung";
            // 
            // pbSicherheit
            // 
            resources.ApplyResources(this.pbSicherheit, "pbSicherheit");
            this.pbSicherheit.Name = "pbSicherheit";
            // 
            // lblSicherheit
            // 
            resources.ApplyResources(this.lblSicherheit, "lblSicherheit");
            this.lblSicherheit.Name = "lblSicherheit";
            // 
            // lblTypen
            // 
            resources.ApplyResources(this.lblTypen, "lblTypen");
            this.lblTypen.Name = "lblTypen";
            // 
            // imgPassGen
            // 
            resources.ApplyResources(this.imgPassGen, "imgPassGen");
            this.imgPassGen.Name = "imgPassGen";
            this.imgPassGen.TabStop = false;
            this.imgPassGen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.imgPassGen_MouseMove);
            // 
            // cmbAnzahl
            // 
            this.cmbAnzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnzahl.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAnzahl, "cmbAnzahl");
            this.cmbAnzahl.Name = "cmbAnzahl";
            this.cmbAnzahl.SelectedIndexChanged += new System.EventHandler(this.cmbAnzahl_SelectedIndexChanged);
            // 
            // lblAnzahl
            // 
            resources.ApplyResources(this.lblAnzahl, "lblAnzahl");
            this.lblAnzahl.Name = "lblAnzahl";
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Controls.Add(this.btnCreatPwd);
            this.pnlButton.Controls.Add(this.btnClose);
            this.pnlButton.Name = "pnlButton";
            // 
            // btnCreatPwd
            // 
            resources.ApplyResources(this.btnCreatPwd, "btnCreatPwd");
            this.btnCreatPwd.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCreatPwd.Name = "btnCreatPwd";
            this.btnCreatPwd.UseVisualStyleBackColor = true;
            this.btnCreatPwd.Click += new System.EventHandler(this.btnCreatPwd_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tmrKeyGenerator
            // 
            this.tmrKeyGenerator.Tick += new System.EventHandler(this.tmrKeyGenerator_Tick);
            // 
            // GUIDlgKeyGenerator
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
            this.Name = "GUIDlgKeyGenerator";
            this.Deactivate += new System.EventHandler(this.GUIDlgKeyGenerator_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgKeyGenerator_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgKeyGenerator_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgKeyGenerator_FormClosing);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPassGen)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.ResumeLayout(false);
        }

        [ HandleProcessCorruptedStateExceptions ]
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

        private void GUIDlgKeyGenerator_Shown(object sender, System.EventArgs e)
        {
            if (Visible == true)
            {
                TopMost = true;
                Module1.XLS_Sleep(50);
                TopMost = false;
            }
        }

        private void cboxGrossbuchstaben_CheckedChanged(object sender, System.EventArgs e)
        {
            DoShowSicherheit();
        }

        private void cboxKleinbuchstaben_CheckedChanged(object sender, System.EventArgs e)
        {
            DoShowSicherheit();
        }

        private void cboxZahlen_CheckedChanged(object sender, System.EventArgs e)
        {
            DoShowSicherheit();
        }

        private void cboxSonderzeichen_CheckedChanged(object sender, System.EventArgs e)
        {
            DoShowSicherheit();
        }

        private void cboxAlle_CheckedChanged(object sender, System.EventArgs e)
        {
            DoCheckedAlleButton();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnCreatPwd_Click(object sender, System.EventArgs e)
        {
            DoCreatePassword();
        }

        private void imgPassGen_MouseMove(object sender, MouseEventArgs e)
        {
            if (e == null || e.X == 0 || e.Y == 0)
            {
                m_bTmrValid = false;
                return;
            }
            if (e.X != m_iLastX && e.Y != m_iLastY)
            {
                DoCreatPasswort(e.X, e.Y);
                m_iLastX = e.X;
                m_iLastY = e.Y;
            }
            else
            {
                m_bTmrValid = false;
            }
        }

        private void GUIDlgKeyGenerator_Activated(object sender, System.EventArgs e)
        {
            if (cmbAnzahl.Items.Count == 0)
            {
                cmbAnzahl.Items.AddRange(new object[] { "8", "10", "12", "16", "20", "24", "32", "48", "64" });
                cboxAlle.Checked = true;
                cmbAnzahl.SelectedIndex = 3;
            }
        }

        private unsafe void GUIDlgKeyGenerator_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrKeyGenerator.Stop();
            m_bTmrValid = false;
            if (m_pAbort != null)
            {
                *m_pAbort = m_bGlobalAbort;
            }
        }

        private void cmbAnzahl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbAnzahl.SelectedIndex >= 0)
            {
                m_udAnzahl = UInt32.Parse(cmbAnzahl.SelectedItem.ToString());
            }
            DoShowSicherheit();
        }

        private void tmrKeyGenerator_Tick(object sender, System.EventArgs e)
        {
            if (!m_bTmrValid || pbGenerierung.Value >= pbGenerierung.Maximum)
            {
                tmrKeyGenerator.Stop();
                m_bGenerator = false;
                return;
            }
            pbGenerierung.Value = pbGenerierung.Value + 1;
        }

        private string[] DoGetZeichen()
        {
            System.Collections.Generic.List<string> zeichen = new System.Collections.Generic.List<string>();
            if (cboxGrossbuchstaben.Checked) { zeichen.Add("ABCDEFGHIJKLMNOPQRSTUVWXYZ"); }
            if (cboxKleinbuchstaben.Checked) { zeichen.Add("abcdefghijklmnopqrstuvwxyz"); }
            if (cboxZahlen.Checked) { zeichen.Add("0123456789"); }
            if (cboxSonderzeichen.Checked) { zeichen.Add("!#$%&*+-=?@_~.,:;()[]{}"); }
            return zeichen.ToArray();
        }

        private void DoCheckedAlleButton()
        {
            if (cboxAlle.Checked)
            {
                cboxGrossbuchstaben.Checked = true;
                cboxKleinbuchstaben.Checked = true;
                cboxZahlen.Checked = true;
                cboxSonderzeichen.Checked = true;
            }
            cboxGrossbuchstaben.Enabled = !cboxAlle.Checked;
            cboxKleinbuchstaben.Enabled = !cboxAlle.Checked;
            cboxZahlen.Enabled = !cboxAlle.Checked;
            cboxSonderzeichen.Enabled = !cboxAlle.Checked;
            DoShowSicherheit();
        }

        // Strength of the chosen length and character classes in bits; a change drops the password made before.
        private unsafe void DoShowSicherheit()
        {
            int iZeichen = 0;
            foreach (string s in DoGetZeichen())
            {
                iZeichen += s.Length;
            }
            double dBits = (iZeichen > 0) ? m_udAnzahl * Math.Log(iZeichen, 2) : 0;
            pbSicherheit.Value = (int)Math.Min(dBits * 100 / 128, 100);
            Label[] stufen = { lblsehrniedrig, lblniedrig, lblnormal, lblhoch, lblsehrhoch, lblExtrem };
            int iStufe = (dBits < 28) ? 0 : (dBits < 36) ? 1 : (dBits < 60) ? 2 : (dBits < 80) ? 3 : (dBits < 128) ? 4 : 5;
            for (int i = 0; i < stufen.Length; i++)
            {
                stufen[i].ForeColor = (i == iStufe) ? Color.Green : SystemColors.GrayText;
            }
            btnCreatPwd.Enabled = (iZeichen > 0 && m_udAnzahl > 0);
            if (m_pPassword != null) { Module1.FreeString(m_pPassword); }
            m_pPassword = null;
            m_bTmrValid = false;
            pbGenerierung.Value = 0;
        }

        // Makes a password of the chosen length from the chosen classes (each at least once), stirred by the mouse position.
        private unsafe void DoCreatPasswort(int iX, int iY)
        {
            string[] zeichen = DoGetZeichen();
            if (zeichen.Length == 0 || m_udAnzahl < zeichen.Length)
            {
                m_bTmrValid = false;
                return;
            }
            string sAlle = String.Concat(zeichen);
            int iMaus = (iX * 7919 + iY) & 0xFFFF;
            char[] pwd = new char[m_udAnzahl];
            do
            {
                for (int i = 0; i < pwd.Length; i++)
                {
                    pwd[i] = sAlle[(Module1.FLS_GetRandom(sAlle.Length) + iMaus) % sAlle.Length];
                }
            }
            while (!Array.TrueForAll(zeichen, s => new string(pwd).IndexOfAny(s.ToCharArray()) >= 0));
            if (m_pPassword != null) { Module1.FreeString(m_pPassword); }
            m_pPassword = (sbyte*)Module1.malloc(m_udAnzahl + 1);
            for (int i = 0; i < pwd.Length; i++)
            {
                m_pPassword[i] = (sbyte)pwd[i];
            }
            m_pPassword[m_udAnzahl] = 0;
            Array.Clear(pwd, 0, pwd.Length);
            m_bGenerator = true;
            m_bTmrValid = true;
            pbGenerierung.Maximum = (int)m_udAnzahl;
            pbGenerierung.Value = 0;
            tmrKeyGenerator.Start();
        }

        // Hands the password back to the caller (one is made first if the mouse made none) and closes.
        private unsafe void DoCreatePassword()
        {
            if (m_pPassword == null)
            {
                DoCreatPasswort(Module1.FLS_GetRandom(imgPassGen.Width) + 1, Module1.FLS_GetRandom(imgPassGen.Height) + 1);
            }
            if (m_pPassword == null)
            {
                return;
            }
            if (m_pResultPwd != null)
            {
                Module1.strcpy(m_pResultPwd, m_pPassword);
            }
            m_bGlobalAbort = false;
            Close();
        }

        private void GUIDlgKeyGenerator_Deactivate(object sender, System.EventArgs e)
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
    }
}
