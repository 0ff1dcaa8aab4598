using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using CG.Animation;

namespace SELVONOR
{
    public unsafe partial class GUIDlgFileProperties : Form
    {
        private IContainer components;
        private Panel pnlTop;
        private PictureBox imgIconD;
        private TextBox edtIMG;
        private TextBox edtName;
        private PictureBox imgIconO;
        private Label lblHead;
        private Panel pnlMid1;
        private Label lblType;
        private Label lblTypea;
        private Label lblGroessea;
        private Label lblGroesse;
        private Label lblInhalta;
        private Label lblInhalt;
        private Panel pnlMid2;
        private Label lblErstellta;
        private Label lblErstellt;
        private Label lblZuLGeoefa;
        private Label lblZuLGeoef;
        private Label lblGeanderta;
        private Label lblGeandert;
        private Panel pnlMid3;
        private Label lblAttribute;
        private CheckBox cboxVersteckt;
        private CheckBox cboxSchreibg;
        private Panel pnlButton;
        private Button btnUebern;
        private Button btnOK;
        private Button btnCancel;

        public sbyte* m_pFileName;                      //in
        public sbyte* m_pIMGFile;                       //in
        public sbyte* m_TempName;
        public ulong m_dwFileSize;                      //in
        public uint m_dwContent;                        //in
        public sbyte* m_pFileCreate;                    //in
        public sbyte* m_pFileModified;                  //in
        public sbyte* m_pFileLastAcess;                 //in
        private bool m_bValuesShown;

        public bool* m_pbReadOnly;                      //out
        public bool* m_pbHidden;                        //out

        public TLSFile* m_pLSFile;
        public sbyte* m_pProductID;
        public sbyte* m_pUsrNam;
        public HWND__* m_hWndParent;

        public TLSUserConfig* m_pLSUserConfig;
        public TLSErrHandler* m_pLSErrHandler;
        public TLSOwner* m_pLSOwner;
        public TLSSkin* m_pLSSkin;

        public bool* m_pAbort;                          //out
        public bool m_bGlobalAbort;

        public bool m_bLocPointValid;
        public Point m_LocPoint;

        public FormBorderStyle m_FormBorderStyle;

        private void ReleaseResources()
        {
            if (null != m_TempName)
            {
                Module1.FreeString((void*)m_TempName);
            }

            m_TempName = null;

            if (null != m_pProductID)
            {
                Module1.FreeString((void*)m_pProductID);
            }

            m_pProductID = null;

            if (null != m_pUsrNam)
            {
                Module1.FreeString((void*)m_pUsrNam);
            }

            m_pUsrNam = null;

            if (null != m_pLSOwner)
            {
                Module1.ReleaseOwner(m_pLSOwner);
            }

            m_pLSOwner = null;

            if (null != m_pLSFile)
            {
                Module1.FreeFile(m_pLSFile);
            }

            m_pLSFile = null;

            if (null != m_pLSUserConfig)
            {
                Module1.delete(m_pLSUserConfig, 732);
            }

            m_pLSUserConfig = null;

            if (null != m_pLSSkin)
            {
                Module1.delete(m_pLSSkin, 200);
            }

            m_pLSSkin = null;

            if (null != (IDisposable)components)
            {
                ((IDisposable)components).Dispose();
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GUIDlgFileProperties));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.imgIconD = new System.Windows.Forms.PictureBox();
            this.edtIMG = new System.Windows.Forms.TextBox();
            this.edtName = new System.Windows.Forms.TextBox();
            this.imgIconO = new System.Windows.Forms.PictureBox();
            this.lblHead = new System.Windows.Forms.Label();
            this.pnlMid1 = new System.Windows.Forms.Panel();
            this.lblGroessea = new System.Windows.Forms.Label();
            this.lblGroesse = new System.Windows.Forms.Label();
            this.lblInhalta = new System.Windows.Forms.Label();
            this.lblInhalt = new System.Windows.Forms.Label();
            this.lblTypea = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.pnlMid2 = new System.Windows.Forms.Panel();
            this.lblErstellta = new System.Windows.Forms.Label();
            this.lblErstellt = new System.Windows.Forms.Label();
            this.lblZuLGeoefa = new System.Windows.Forms.Label();
            this.lblZuLGeoef = new System.Windows.Forms.Label();
            this.lblGeanderta = new System.Windows.Forms.Label();
            this.lblGeandert = new System.Windows.Forms.Label();
            this.pnlMid3 = new System.Windows.Forms.Panel();
            this.cboxVersteckt = new System.Windows.Forms.CheckBox();
            this.cboxSchreibg = new System.Windows.Forms.CheckBox();
            this.lblAttribute = new System.Windows.Forms.Label();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnUebern = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIconD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIconO)).BeginInit();
            this.pnlMid1.SuspendLayout();
            this.pnlMid2.SuspendLayout();
            this.pnlMid3.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.imgIconD);
            this.pnlTop.Controls.Add(this.edtIMG);
            this.pnlTop.Controls.Add(this.edtName);
            this.pnlTop.Controls.Add(this.imgIconO);
            this.pnlTop.Controls.Add(this.lblHead);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // imgIconD
            // 
            resources.ApplyResources(this.imgIconD, "imgIconD");
            this.imgIconD.Name = "imgIconD";
            this.imgIconD.TabStop = false;
            // 
            // edtIMG
            // 
            resources.ApplyResources(this.edtIMG, "edtIMG");
            this.edtIMG.Name = "edtIMG";
            this.edtIMG.TextChanged += new System.EventHandler(this.edtIMG_TextChanged);
            // 
            // edtName
            // 
            resources.ApplyResources(this.edtName, "edtName");
            this.edtName.Name = "edtName";
            this.edtName.TextChanged += new System.EventHandler(this.edtName_TextChanged);
            // 
            // imgIconO
            // 
            resources.ApplyResources(this.imgIconO, "imgIconO");
            this.imgIconO.Name = "imgIconO";
            this.imgIconO.TabStop = false;
            // 
            // lblHead
            // 
            resources.ApplyResources(this.lblHead, "lblHead");
            this.lblHead.Name = "lblHead";
            // 
            // pnlMid1
            // 
            this.pnlMid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMid1.Controls.Add(this.lblGroessea);
            this.pnlMid1.Controls.Add(this.lblGroesse);
            this.pnlMid1.Controls.Add(this.lblInhalta);
            this.pnlMid1.Controls.Add(this.lblInhalt);
            this.pnlMid1.Controls.Add(this.lblTypea);
            this.pnlMid1.Controls.Add(this.lblType);
            resources.ApplyResources(this.pnlMid1, "pnlMid1");
            this.pnlMid1.Name = "pnlMid1";
            // 
            // lblGroessea
            // 
            resources.ApplyResources(this.lblGroessea, "lblGroessea");
            this.lblGroessea.Name = "lblGroessea";
            // 
            // lblGroesse
            // 
            resources.ApplyResources(this.lblGroesse, "lblGroesse");
            this.lblGroesse.Name = "lblGroesse";
            // 
            // lblInhalta
            // 
            resources.ApplyResources(this.lblInhalta, "lblInhalta");
            this.lblInhalta.Name = "lblInhalta";
            // 
            // lblInhalt
            // 
            resources.ApplyResources(this.lblInhalt, "lblInhalt");
            this.lblInhalt.Name = "lblInhalt";
            // 
            // lblTypea
            // 
            resources.ApplyResources(this.lblTypea, "lblTypea");
            this.lblTypea.Name = "lblTypea";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // pnlMid2
            // 
            this.pnlMid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMid2.Controls.Add(this.lblErstellta);
            this.pnlMid2.Controls.Add(this.lblErstellt);
            this.pnlMid2.Controls.Add(this.lblZuLGeoefa);
            this.pnlMid2.Controls.Add(this.lblZuLGeoef);
            this.pnlMid2.Controls.Add(this.lblGeanderta);
            this.pnlMid2.Controls.Add(this.lblGeandert);
            resources.ApplyResources(this.pnlMid2, "pnlMid2");
            this.pnlMid2.Name = "pnlMid2";
            // 
            // lblErstellta
            // 
            resources.ApplyResources(this.lblErstellta, "lblErstellta");
            this.lblErstellta.Name = "lblErstellta";
            // 
            // lblErstellt
            // 
            resources.ApplyResources(this.lblErstellt, "lblErstellt");
            this.lblErstellt.Name = "lblErstellt";
            // 
            // lblZuLGeoefa
            // 
            resources.ApplyResources(this.lblZuLGeoefa, "lblZuLGeoefa");
            this.lblZuLGeoefa.Name = "lblZuLGeoefa";
            // 
            // lblZuLGeoef
            // 
            resources.ApplyResources(this.lblZuLGeoef, "lblZuLGeoef");
            this.lblZuLGeoef.Name = "lblZuLGeoef";
            // 
            // lblGeanderta
            // 
            resources.ApplyResources(this.lblGeanderta, "lblGeanderta");
            this.lblGeanderta.Name = "lblGeanderta";
            // 
            // lblGeandert
            // 
            resources.ApplyResources(this.lblGeandert, "lblGeandert");
            this.lblGeandert.Name = "lblGeandert";
            // 
            // pnlMid3
            // 
            this.pnlMid3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMid3.Controls.Add(this.cboxVersteckt);
            this.pnlMid3.Controls.Add(this.cboxSchreibg);
            this.pnlMid3.Controls.Add(this.lblAttribute);
            resources.ApplyResources(this.pnlMid3, "pnlMid3");
            this.pnlMid3.Name = "pnlMid3";
            // 
            // cboxVersteckt
            // 
            resources.ApplyResources(this.cboxVersteckt, "cboxVersteckt");
            this.cboxVersteckt.Name = "cboxVersteckt";
            this.cboxVersteckt.UseVisualStyleBackColor = true;
            this.cboxVersteckt.CheckedChanged += new System.EventHandler(this.cboxVersteckt_CheckedChanged);
            // 
            // cboxSchreibg
            // 
            resources.ApplyResources(this.cboxSchreibg, "cboxSchreibg");
            this.cboxSchreibg.Name = "cboxSchreibg";
            this.cboxSchreibg.UseVisualStyleBackColor = true;
            this.cboxSchreibg.CheckedChanged += new System.EventHandler(this.cboxSchreibg_CheckedChanged);
            // 
            // lblAttribute
            // 
            resources.ApplyResources(this.lblAttribute, "lblAttribute");
            this.lblAttribute.Name = "lblAttribute";
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnUebern);
            this.pnlButton.Controls.Add(this.btnOK);
            this.pnlButton.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Name = "pnlButton";
            // 
            // btnUebern
            // 
            resources.ApplyResources(this.btnUebern, "btnUebern");
            this.btnUebern.Name = "btnUebern";
            this.btnUebern.UseVisualStyleBackColor = true;
            this.btnUebern.Click += new System.EventHandler(this.btnUebern_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlMid3);
            this.Controls.Add(this.pnlMid2);
            this.Controls.Add(this.pnlMid1);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIDlgFileProperties";
            this.Deactivate += new System.EventHandler(this.GUIDlgFileProperties_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgFileProperties_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgFileProperties_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgFileProperties_FormClosing);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIconD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIconO)).EndInit();
            this.pnlMid1.ResumeLayout(false);
            this.pnlMid1.PerformLayout();
            this.pnlMid2.ResumeLayout(false);
            this.pnlMid2.PerformLayout();
            this.pnlMid3.ResumeLayout(false);
            this.pnlMid3.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            this.ResumeLayout(false);

        }

        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LSInitializeComponent()
        {
            bool result = true;

            try
            {
                InitializeComponent();
            }
            catch
            {
                result = false;
            }

            return result;
        }

        private void GUIDlgFileProperties_Shown(Object sender, EventArgs e)
        {
            if (Visible)
            {
                TopMost = true;
                Module1.XLS_Sleep((uint)50);
                TopMost = false;

                edtName.Enabled = Module1.LSCheckIfReadOnlyInAPMPRFS(m_pLSOwner, m_pIMGFile, false, false, true) || Module1.LSCheckIfReadOnlyInBELRIRIAIncoming(m_pLSOwner, m_pIMGFile) ? false : true;
                btnUebern.Enabled = (false);
            }
        }

        private void GUIDlgFileProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((true == btnCancel.Enabled))
            {
                m_bGlobalAbort = false;
            }
            else
            {
                m_bGlobalAbort = true;
            }

            if (null != m_pAbort)
            {
                *m_pAbort = m_bGlobalAbort;
            }
        }

        private void GUIDlgFileProperties_Activated(object sender, EventArgs e)
        {
            if (m_bValuesShown)
            {
                return;
            }

            m_bValuesShown = true;
            string name = (null != m_pFileName) ? new string(m_pFileName) : "";
            edtName.Text = name;
            edtIMG.Text = (null != m_pIMGFile) ? new string(m_pIMGFile) : "";
            lblHead.Text = name;
            string ext = System.IO.Path.GetExtension(name).TrimStart('.');
            lblTypea.Text = (ext.Length > 0) ? ext.ToUpperInvariant() + " file" : "File";
            lblGroessea.Text = string.Format("{0:N0} Bytes", m_dwFileSize);
            lblInhalta.Text = string.Format("{0:N0}", m_dwContent);
            lblErstellta.Text = (null != m_pFileCreate) ? new string(m_pFileCreate) : "";
            lblGeanderta.Text = (null != m_pFileModified) ? new string(m_pFileModified) : "";
            lblZuLGeoefa.Text = (null != m_pFileLastAcess) ? new string(m_pFileLastAcess) : "";
            cboxSchreibg.Checked = (null != m_pbReadOnly) && *m_pbReadOnly;
            cboxVersteckt.Checked = (null != m_pbHidden) && *m_pbHidden;
            btnUebern.Enabled = (false);
        }

        // Hands back the attributes and, where it may be renamed, the new name into the caller's name buffer.
        private bool DoUebernehmen()
        {
            if (0 == edtName.Text.Trim().Length)
            {
                edtName.Focus();
                return false;
            }

            if (null != m_pbReadOnly)
            {
                *m_pbReadOnly = cboxSchreibg.Checked;
            }

            if (null != m_pbHidden)
            {
                *m_pbHidden = cboxVersteckt.Checked;
            }

            if (null != m_TempName)
            {
                Module1.FreeString((void*)m_TempName);
            }

            m_TempName = Module1.NewString(edtName.Text.Trim());

            if (null != m_pFileName && edtName.Enabled)
            {
                Module1.strcpy(m_pFileName, m_TempName);
            }

            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            btnOK.Enabled = false;
            if (true == DoUebernehmen())
            {
                Close();
            }
            else
            {
                btnOK.Enabled = true;
            }
        }

        private void btnUebern_Click(object sender, EventArgs e)
        {
            btnUebern.Enabled = false;
            DoUebernehmen();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = false;
            Close();
        }

        private void cboxSchreibg_CheckedChanged(object sender, EventArgs e)
        {
            btnUebern.Enabled = (true);
        }

        private void cboxVersteckt_CheckedChanged(object sender, EventArgs e)
        {
            btnUebern.Enabled = (true);
        }

        private void edtName_TextChanged(object sender, EventArgs e)
        {
            btnUebern.Enabled = (true);
        }

        private void edtIMG_TextChanged(object sender, EventArgs e)
        {
            btnUebern.Enabled = (true);
        }

        private void GUIDlgFileProperties_Deactivate(object sender, EventArgs e)
        {
            m_bLocPointValid = false;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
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
