/*
 * A dialog form that gathers certificate subject fields, key size, digest, serial number and
 * validity days, then builds a comma-separated distinguished-name string and passes it with those
 * numbers to Module1.XLS_CreateSelfCertificate. The caller fills the public m_ fields before
 * showing the form, and the Shown handler copies them into the controls. DoErstellen checks the
 * input, writes the parsed numbers back into those fields and calls DoSaveOwnCert, which closes
 * the form only on success. The toolbar and link handlers pass m_pLSOwner to Module1 helpers, and
 * a borderless drag is done through the toolbar mouse handlers. Native pointers held in fields are
 * freed by ReleaseResources when the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CG.Animation;
using System.Runtime;
using System.Runtime.ExceptionServices;

namespace SELVONOR
{
    public partial class GUIDlgSelfCert : Form
    {
        /// <summary>
        /// Container that owns the tooltip; ReleaseResources disposes it after the native pointers
        /// are freed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel pnlInfoHeader;
        private System.Windows.Forms.Label lblInfoHead;
        private System.Windows.Forms.Label lblZertifikatsinhaber;
        private System.Windows.Forms.Label lblEmailadresse;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.Label lblOrganisation;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.TextBox edtZertifikatsinhaber;
        private System.Windows.Forms.TextBox edtEMailadresse;
        private System.Windows.Forms.TextBox edtState;
        private System.Windows.Forms.TextBox edtTown;
        private System.Windows.Forms.TextBox edtOrganisation;
        private System.Windows.Forms.TextBox edtDepartment;
        private System.Windows.Forms.ComboBox cmbCountry;
        private System.Windows.Forms.Panel pnlCert;
        private System.Windows.Forms.Label lblValidDays;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox edtValidDays;
        private System.Windows.Forms.TextBox edtSerialNumber;
        private System.Windows.Forms.Label lblKeyStrong;
        private System.Windows.Forms.ComboBox cmbKeyStrong;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.LinkLabel linkHomepage;
        private System.Windows.Forms.LinkLabel linkAndroidShop;
        private System.Windows.Forms.PictureBox pictureBoxEMail;
        private System.Windows.Forms.ToolStrip toolStripTop;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownMenu;
        private System.Windows.Forms.ToolStripMenuItem btnFacebook;
        private System.Windows.Forms.ToolStripMenuItem btnTwitter;
        private System.Windows.Forms.ToolStripMenuItem btnNews;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tbbtnHelp;
        private System.Windows.Forms.ToolStripMenuItem tbbtnSupport;
        private System.Windows.Forms.ToolStripMenuItem tbbtnAbout;
        private System.Windows.Forms.ToolStripSeparator tbsepChkUpdate;
        private System.Windows.Forms.ToolStripMenuItem tbbtnChkUpdate;
        private System.Windows.Forms.ToolStripSeparator tbsepFunc;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripSeparator tsSepSystem;
        private System.Windows.Forms.ToolStripButton tbbtnRunAsAdmin;
        private System.Windows.Forms.ToolStripLabel lblTitle;
        private System.Windows.Forms.ToolStripButton btnShop;
        private System.Windows.Forms.ToolStripSeparator tbsepFunc1;
        private System.Windows.Forms.ToolStripButton btnCreate;
        private System.Windows.Forms.ToolStripMenuItem tbbtnDSGVO;
        private System.Windows.Forms.ComboBox cmbDigest;
        private System.Windows.Forms.Label lblDigest;
        private System.Windows.Forms.ToolStripButton btnReg;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Prefill text for the subject and e-mail boxes, read only in the Shown handler; a null
        /// pointer leaves the box empty.
        /// </summary>
        public unsafe sbyte* m_pSubject;
        public unsafe sbyte* m_pEmail;
        /// <summary>
        /// Passed unchanged to the create call as its third argument.
        /// </summary>
        public unsafe sbyte* m_pAlias;
        /// <summary>
        /// Prefill values shown as text; DoErstellen overwrites them with the parsed input before
        /// the create call reads them.
        /// </summary>
        public uint m_dwSerialNumber;
        /// <summary>
        /// Index into the four key-size entries; the key length sent is 1024 * (index + 1), so
        /// index 1 gives 2048 bits.
        /// </summary>
        public uint m_dwRSAKeyIndex;
        public uint m_dwValidTime;
        /// <summary>
        /// True while the subject box has text; it decides whether btnCreate is enabled and whether
        /// DoErstellen goes on.
        /// </summary>
        public bool m_bZertifikatsinhaber;
        /// <summary>
        /// Cleared only after a certificate was created, just before the form closes.
        /// </summary>
        public bool m_bGlobalAbort;
        /// <summary>
        /// Set as the last step of the Shown handler.
        /// </summary>
        public bool m_ClassInitReady;
        public bool m_bRegAccessHig;
        public bool m_bRegAccessAdm;
        /// <summary>
        /// Native objects released by ReleaseResources; m_pLSOwner is the first argument of every
        /// Module1 call in this form.
        /// </summary>
        public unsafe TLSFile* m_pLSFile;
        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        public unsafe TLSSkin* m_pLSSkin;
        public uint m_dwAccessID;
        /// <summary>
        /// Drag state: the left-button press point, valid until the form is deactivated.
        /// </summary>
        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;

        /// <summary>
        /// Frees each native pointer that is set and then nulls it, so calling this twice frees
        /// nothing twice; disposes the component container last.
        /// </summary>
        private unsafe void ReleaseResources()
        {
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
                Module1.ReleaseOwner(m_pLSOwner);
            }
            m_pLSOwner = null;
            if (m_pLSFile != null)
            {
                Module1.FreeFile(m_pLSFile);
            }
            m_pLSFile = null;
            if (m_pLSUserConfig != null)
            {
                Module1.delete((void*)m_pLSUserConfig, 732);
            }
            m_pLSUserConfig = null;
            if (m_pLSSkin != null)
            {
                Module1.delete((void*)m_pLSSkin, 200);
            }
            m_pLSSkin = null;
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// Builds the controls, applies their text and layout from the form's resources and wires
        /// every event handler used below.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgSelfCert));
            pnlInfoHeader = new System.Windows.Forms.Panel();
            toolStripTop = new System.Windows.Forms.ToolStrip();
            toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
            btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
            btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
            btnNews = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            tbbtnHelp = new System.Windows.Forms.ToolStripMenuItem();
            tbbtnSupport = new System.Windows.Forms.ToolStripMenuItem();
            tbbtnAbout = new System.Windows.Forms.ToolStripMenuItem();
            tbbtnDSGVO = new System.Windows.Forms.ToolStripMenuItem();
            tbsepChkUpdate = new System.Windows.Forms.ToolStripSeparator();
            tbbtnChkUpdate = new System.Windows.Forms.ToolStripMenuItem();
            tbsepFunc = new System.Windows.Forms.ToolStripSeparator();
            btnClose = new System.Windows.Forms.ToolStripButton();
            tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
            tbbtnRunAsAdmin = new System.Windows.Forms.ToolStripButton();
            lblTitle = new System.Windows.Forms.ToolStripLabel();
            btnShop = new System.Windows.Forms.ToolStripButton();
            tbsepFunc1 = new System.Windows.Forms.ToolStripSeparator();
            btnCreate = new System.Windows.Forms.ToolStripButton();
            lblInfoHead = new System.Windows.Forms.Label();
            lblZertifikatsinhaber = new System.Windows.Forms.Label();
            lblEmailadresse = new System.Windows.Forms.Label();
            lblState = new System.Windows.Forms.Label();
            lblTown = new System.Windows.Forms.Label();
            lblOrganisation = new System.Windows.Forms.Label();
            lblDepartment = new System.Windows.Forms.Label();
            lblCountry = new System.Windows.Forms.Label();
            edtZertifikatsinhaber = new System.Windows.Forms.TextBox();
            edtEMailadresse = new System.Windows.Forms.TextBox();
            edtState = new System.Windows.Forms.TextBox();
            edtTown = new System.Windows.Forms.TextBox();
            edtOrganisation = new System.Windows.Forms.TextBox();
            edtDepartment = new System.Windows.Forms.TextBox();
            cmbCountry = new System.Windows.Forms.ComboBox();
            pnlCert = new System.Windows.Forms.Panel();
            cmbDigest = new System.Windows.Forms.ComboBox();
            lblDigest = new System.Windows.Forms.Label();
            cmbKeyStrong = new System.Windows.Forms.ComboBox();
            lblKeyStrong = new System.Windows.Forms.Label();
            edtValidDays = new System.Windows.Forms.TextBox();
            edtSerialNumber = new System.Windows.Forms.TextBox();
            lblValidDays = new System.Windows.Forms.Label();
            lblSerialNumber = new System.Windows.Forms.Label();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            toolTip = new System.Windows.Forms.ToolTip(components);
            pnlButton = new System.Windows.Forms.Panel();
            linkAndroidShop = new System.Windows.Forms.LinkLabel();
            linkHomepage = new System.Windows.Forms.LinkLabel();
            pictureBoxEMail = new System.Windows.Forms.PictureBox();
            btnReg = new System.Windows.Forms.ToolStripButton();
            pnlInfoHeader.SuspendLayout();
            toolStripTop.SuspendLayout();
            pnlCert.SuspendLayout();
            pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxEMail).BeginInit();
            SuspendLayout();
            // 
            // pnlInfoHeader
            // 
            pnlInfoHeader.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(pnlInfoHeader, "pnlInfoHeader");
            pnlInfoHeader.Controls.Add(toolStripTop);
            pnlInfoHeader.Controls.Add(lblInfoHead);
            pnlInfoHeader.Name = "pnlInfoHeader";
            // 
            // toolStripTop
            // 
            resources.ApplyResources(toolStripTop, "toolStripTop");
            toolStripTop.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            toolStripTop.GripMargin = new System.Windows.Forms.Padding(0);
            toolStripTop.GripStyle = ToolStripGripStyle.Hidden;
            toolStripTop.ImageScalingSize = new System.Drawing.Size(32, 32);
            toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {toolStripDropDownMenu,
            btnClose,
            tsSepSystem,
            tbbtnRunAsAdmin,
            lblTitle,
            btnReg,
            btnShop,
            tbsepFunc1,
            btnCreate});
            toolStripTop.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            toolStripTop.Name = "toolStripTop";
            toolStripTop.MouseDown += new System.Windows.Forms.MouseEventHandler(toolStripTop_MouseDown);
            toolStripTop.MouseMove += new System.Windows.Forms.MouseEventHandler(toolStripTop_MouseMove);
            // 
            // toolStripDropDownMenu
            // 
            toolStripDropDownMenu.BackColor = System.Drawing.Color.Transparent;
            toolStripDropDownMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripDropDownMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            btnFacebook,
            btnTwitter,
            btnNews,
            toolStripSeparator10,
            tbbtnHelp,
            tbbtnSupport,
            tbbtnAbout,
            tbbtnDSGVO,
            tbsepChkUpdate,
            tbbtnChkUpdate,
            tbsepFunc});
            resources.ApplyResources(toolStripDropDownMenu, "toolStripDropDownMenu");
            toolStripDropDownMenu.Name = "toolStripDropDownMenu";
            // 
            // btnFacebook
            // 
            resources.ApplyResources(btnFacebook, "btnFacebook");
            btnFacebook.Name = "btnFacebook";
            btnFacebook.Click += new System.EventHandler(btnFacebook_Click);
            // 
            // btnTwitter
            // 
            resources.ApplyResources(btnTwitter, "btnTwitter");
            btnTwitter.Name = "btnTwitter";
            btnTwitter.Click += new System.EventHandler(btnTwitter_Click);
            // 
            // btnNews
            // 
            resources.ApplyResources(btnNews, "btnNews");
            btnNews.Name = "btnNews";
            btnNews.Click += new System.EventHandler(btnNews_Click);
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(toolStripSeparator10, "toolStripSeparator10");
            // 
            // tbbtnHelp
            // 
            resources.ApplyResources(tbbtnHelp, "tbbtnHelp");
            tbbtnHelp.Name = "tbbtnHelp";
            tbbtnHelp.Click += new System.EventHandler(btnHelp_Click);
            // 
            // tbbtnSupport
            // 
            resources.ApplyResources(tbbtnSupport, "tbbtnSupport");
            tbbtnSupport.Name = "tbbtnSupport";
            tbbtnSupport.Click += new System.EventHandler(tbbtnSupport_Click);
            // 
            // tbbtnAbout
            // 
            resources.ApplyResources(tbbtnAbout, "tbbtnAbout");
            tbbtnAbout.Name = "tbbtnAbout";
            tbbtnAbout.Click += new System.EventHandler(btnAbout_Click);
            // 
            // tbbtnDSGVO
            // 
            resources.ApplyResources(tbbtnDSGVO, "tbbtnDSGVO");
            tbbtnDSGVO.Name = "tbbtnDSGVO";
            tbbtnDSGVO.Click += new System.EventHandler(tbbtnDSGVO_Click);
            // 
            // tbsepChkUpdate
            // 
            tbsepChkUpdate.Name = "tbsepChkUpdate";
            resources.ApplyResources(tbsepChkUpdate, "tbsepChkUpdate");
            // 
            // tbbtnChkUpdate
            // 
            resources.ApplyResources(tbbtnChkUpdate, "tbbtnChkUpdate");
            tbbtnChkUpdate.Name = "tbbtnChkUpdate";
            tbbtnChkUpdate.Click += new System.EventHandler(tbbtnChkUpdate_Click);
            // 
            // tbsepFunc
            // 
            tbsepFunc.Name = "tbsepFunc";
            resources.ApplyResources(tbsepFunc, "tbsepFunc");
            // 
            // btnClose
            // 
            btnClose.Alignment = ToolStripItemAlignment.Right;
            btnClose.AutoToolTip = false;
            btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(btnClose, "btnClose");
            btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
            btnClose.Name = "btnClose";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // tsSepSystem
            // 
            tsSepSystem.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(tsSepSystem, "tsSepSystem");
            tsSepSystem.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            tsSepSystem.ForeColor = System.Drawing.SystemColors.ControlText;
            tsSepSystem.Name = "tsSepSystem";
            // 
            // tbbtnRunAsAdmin
            // 
            tbbtnRunAsAdmin.Alignment = ToolStripItemAlignment.Right;
            tbbtnRunAsAdmin.BackColor = System.Drawing.Color.Transparent;
            tbbtnRunAsAdmin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(tbbtnRunAsAdmin, "tbbtnRunAsAdmin");
            tbbtnRunAsAdmin.Margin = new System.Windows.Forms.Padding(4,1,4,2);
            tbbtnRunAsAdmin.Name = "tbbtnRunAsAdmin";
            tbbtnRunAsAdmin.Overflow = ToolStripItemOverflow.Never;
            tbbtnRunAsAdmin.Click += new System.EventHandler(btnAdminCall_Click);
            // 
            // lblTitle
            // 
            lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            lblTitle.Name = "lblTitle";
            resources.ApplyResources(lblTitle, "lblTitle");
            lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(toolStripTop_MouseMove);
            lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(toolStripTop_MouseDown);
            // 
            // btnShop
            // 
            btnShop.Alignment = ToolStripItemAlignment.Right;
            btnShop.BackColor = System.Drawing.Color.Transparent;
            btnShop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(btnShop, "btnShop");
            btnShop.Margin = new System.Windows.Forms.Padding(4,1,4,2);
            btnShop.Name = "btnShop";
            btnShop.Overflow = ToolStripItemOverflow.Never;
            btnShop.Click += new System.EventHandler(btnShop_Click);
            // 
            // tbsepFunc1
            // 
            tbsepFunc1.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(tbsepFunc1, "tbsepFunc1");
            tbsepFunc1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            tbsepFunc1.ForeColor = System.Drawing.SystemColors.ControlText;
            tbsepFunc1.Name = "tbsepFunc1";
            // 
            // btnCreate
            // 
            btnCreate.Alignment = ToolStripItemAlignment.Right;
            btnCreate.BackColor = System.Drawing.Color.Transparent;
            btnCreate.ForeColor = System.Drawing.SystemColors.ControlLight;
            resources.ApplyResources(btnCreate, "btnCreate");
            btnCreate.Margin = new System.Windows.Forms.Padding(4,1,4,2);
            btnCreate.Name = "btnCreate";
            btnCreate.Overflow = ToolStripItemOverflow.Never;
            btnCreate.Click += new System.EventHandler(btnCreate_Click);
            // 
            // lblInfoHead
            // 
            resources.ApplyResources(lblInfoHead, "lblInfoHead");
            lblInfoHead.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            lblInfoHead.ForeColor = System.Drawing.SystemColors.ControlLight;
            lblInfoHead.Name = "lblInfoHead";
            // 
            // lblZertifikatsinhaber
            // 
            resources.ApplyResources(lblZertifikatsinhaber, "lblZertifikatsinhaber");
            lblZertifikatsinhaber.Name = "lblZertifikatsinhaber";
            // 
            // lblEmailadresse
            // 
            resources.ApplyResources(lblEmailadresse, "lblEmailadresse");
            lblEmailadresse.Name = "lblEmailadresse";
            // 
            // lblState
            // 
            resources.ApplyResources(lblState, "lblState");
            lblState.Name = "lblState";
            // 
            // lblTown
            // 
            resources.ApplyResources(lblTown, "lblTown");
            lblTown.Name = "lblTown";
            // 
            // lblOrganisation
            // 
            resources.ApplyResources(lblOrganisation, "lblOrganisation");
            lblOrganisation.Name = "lblOrganisation";
            // 
            // lblDepartment
            // 
            resources.ApplyResources(lblDepartment, "lblDepartment");
            lblDepartment.Name = "lblDepartment";
            // 
            // lblCountry
            // 
            resources.ApplyResources(lblCountry, "lblCountry");
            lblCountry.Name = "lblCountry";
            // 
            // edtZertifikatsinhaber
            // 
            resources.ApplyResources(edtZertifikatsinhaber, "edtZertifikatsinhaber");
            edtZertifikatsinhaber.Name = "edtZertifikatsinhaber";
            edtZertifikatsinhaber.TextChanged += new System.EventHandler(edtZertifikatsinhaber_TextChanged);
            edtZertifikatsinhaber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(edtZertifikatsinhaber_KeyPress);
            // 
            // edtEMailadresse
            // 
            resources.ApplyResources(edtEMailadresse, "edtEMailadresse");
            edtEMailadresse.Name = "edtEMailadresse";
            edtEMailadresse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(edtEMailadresse_KeyPress);
            // 
            // edtState
            // 
            resources.ApplyResources(edtState, "edtState");
            edtState.Name = "edtState";
            edtState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(edtState_KeyPress);
            // 
            // edtTown
            // 
            resources.ApplyResources(edtTown, "edtTown");
            edtTown.Name = "edtTown";
            edtTown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(edtTown_KeyPress);
            // 
            // edtOrganisation
            // 
            resources.ApplyResources(edtOrganisation, "edtOrganisation");
            edtOrganisation.Name = "edtOrganisation";
            edtOrganisation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(edtOrganisation_KeyPress);
            // 
            // edtDepartment
            // 
            resources.ApplyResources(edtDepartment, "edtDepartment");
            edtDepartment.Name = "edtDepartment";
            edtDepartment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(edtDepartment_KeyPress);
            // 
            // cmbCountry
            // 
            cmbCountry.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCountry.FormattingEnabled = true;
            resources.ApplyResources(cmbCountry, "cmbCountry");
            cmbCountry.Name = "cmbCountry";
            // 
            // pnlCert
            // 
            resources.ApplyResources(pnlCert, "pnlCert");
            pnlCert.BackColor = System.Drawing.SystemColors.AppWorkspace;
            pnlCert.BorderStyle = BorderStyle.FixedSingle;
            pnlCert.Controls.Add(cmbDigest);
            pnlCert.Controls.Add(lblDigest);
            pnlCert.Controls.Add(cmbKeyStrong);
            pnlCert.Controls.Add(lblKeyStrong);
            pnlCert.Controls.Add(edtValidDays);
            pnlCert.Controls.Add(edtSerialNumber);
            pnlCert.Controls.Add(lblValidDays);
            pnlCert.Controls.Add(lblSerialNumber);
            pnlCert.Name = "pnlCert";
            // 
            // cmbDigest
            // 
            cmbDigest.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDigest.FormattingEnabled = true;
            resources.ApplyResources(cmbDigest, "cmbDigest");
            cmbDigest.Name = "cmbDigest";
            // 
            // lblDigest
            // 
            resources.ApplyResources(lblDigest, "lblDigest");
            lblDigest.Name = "lblDigest";
            // 
            // cmbKeyStrong
            // 
            cmbKeyStrong.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKeyStrong.FormattingEnabled = true;
            resources.ApplyResources(cmbKeyStrong, "cmbKeyStrong");
            cmbKeyStrong.Name = "cmbKeyStrong";
            // 
            // lblKeyStrong
            // 
            resources.ApplyResources(lblKeyStrong, "lblKeyStrong");
            lblKeyStrong.Name = "lblKeyStrong";
            // 
            // edtValidDays
            // 
            resources.ApplyResources(edtValidDays, "edtValidDays");
            edtValidDays.Name = "edtValidDays";
            edtValidDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(edtValidDays_KeyPress);
            // 
            // edtSerialNumber
            // 
            resources.ApplyResources(edtSerialNumber, "edtSerialNumber");
            edtSerialNumber.Name = "edtSerialNumber";
            edtSerialNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(edtSerialNumber_KeyPress);
            // 
            // lblValidDays
            // 
            resources.ApplyResources(lblValidDays, "lblValidDays");
            lblValidDays.Name = "lblValidDays";
            // 
            // lblSerialNumber
            // 
            resources.ApplyResources(lblSerialNumber, "lblSerialNumber");
            lblSerialNumber.Name = "lblSerialNumber";
            // 
            // saveFileDialog
            // 
            saveFileDialog.RestoreDirectory = true;
            // 
            // pnlButton
            // 
            pnlButton.BackColor = System.Drawing.SystemColors.AppWorkspace;
            pnlButton.Controls.Add(linkAndroidShop);
            pnlButton.Controls.Add(linkHomepage);
            resources.ApplyResources(pnlButton, "pnlButton");
            pnlButton.Name = "pnlButton";
            // 
            // linkAndroidShop
            // 
            resources.ApplyResources(linkAndroidShop, "linkAndroidShop");
            linkAndroidShop.BackColor = System.Drawing.Color.Transparent;
            linkAndroidShop.LinkColor = System.Drawing.SystemColors.ControlLightLight;
            linkAndroidShop.Name = "linkAndroidShop";
            linkAndroidShop.TabStop = true;
            linkAndroidShop.Click += new System.EventHandler(linkAndroidShop_Click);
            // 
            // linkHomepage
            // 
            resources.ApplyResources(linkHomepage, "linkHomepage");
            linkHomepage.BackColor = System.Drawing.Color.Transparent;
            linkHomepage.LinkColor = System.Drawing.SystemColors.ButtonFace;
            linkHomepage.Name = "linkHomepage";
            linkHomepage.TabStop = true;
            linkHomepage.Click += new System.EventHandler(linkHomepage_Click);
            // 
            // pictureBoxEMail
            // 
            resources.ApplyResources(pictureBoxEMail, "pictureBoxEMail");
            pictureBoxEMail.BackColor = System.Drawing.Color.Transparent;
            pictureBoxEMail.Name = "pictureBoxEMail";
            pictureBoxEMail.TabStop = false;
            // 
            // btnReg
            // 
            btnReg.Alignment = ToolStripItemAlignment.Right;
            btnReg.BackColor = System.Drawing.Color.Transparent;
            btnReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(btnReg, "btnReg");
            btnReg.Margin = new System.Windows.Forms.Padding(4,1,4,2);
            btnReg.Name = "btnReg";
            btnReg.Click += new System.EventHandler(btnReg_Click);
            // 
            // GUIDlgSelfCert
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(pictureBoxEMail);
            Controls.Add(pnlButton);
            Controls.Add(pnlCert);
            Controls.Add(cmbCountry);
            Controls.Add(edtDepartment);
            Controls.Add(edtOrganisation);
            Controls.Add(edtTown);
            Controls.Add(edtState);
            Controls.Add(edtEMailadresse);
            Controls.Add(edtZertifikatsinhaber);
            Controls.Add(lblCountry);
            Controls.Add(lblDepartment);
            Controls.Add(lblOrganisation);
            Controls.Add(lblTown);
            Controls.Add(lblState);
            Controls.Add(lblEmailadresse);
            Controls.Add(lblZertifikatsinhaber);
            Controls.Add(pnlInfoHeader);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GUIDlgSelfCert";
            Deactivate += new System.EventHandler(GUIDlgSelfCert_Deactivate);
            Shown += new System.EventHandler(GUIDlgSelfCert_Shown);
            Activated += new System.EventHandler(GUIDlgSelfCert_Activated);
            pnlInfoHeader.ResumeLayout(false);
            toolStripTop.ResumeLayout(false);
            toolStripTop.PerformLayout();
            pnlCert.ResumeLayout(false);
            pnlCert.PerformLayout();
            pnlButton.ResumeLayout(false);
            pnlButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBoxEMail).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        
        /// <summary>
        /// Wraps InitializeComponent so that a failure returns false instead of throwing; the
        /// attribute lets the empty catch also receive corrupted-state exceptions on .NET
        /// Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        public bool LSInitializeComponent()
        {
            bool FuncResult = false;
            try 
            {
                InitializeComponent();
                FuncResult = true;
                return FuncResult;
            }
            catch
            {
            }
            return FuncResult;
        }

        /// <summary>
        /// Opens the link text returned for the owner; the other link handlers below follow the
        /// same pattern with a different text source.
        /// </summary>
        private unsafe void btnFacebook_Click(Object sender, EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
        }

        private unsafe void btnTwitter_Click(Object sender, EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
        }

        private unsafe void btnShop_Click(Object sender, EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, null), false);
        }

        private unsafe void btnHelp_Click(Object sender, EventArgs e)
        {
            Module1.ShowHelp(m_pLSOwner, null, 23, false);
        }

        private unsafe void btnAbout_Click(Object sender, EventArgs e)
        {
            Module1.XLS_AboutEx(m_pLSOwner, null, Module1.XLS_TXT_BZN_SELF(m_pLSOwner), false);
        }

        /// <summary>
        /// Only reached through btnClose_Click and btnAdminCall_Click.
        /// </summary>
        private void btnCancel_Click(Object sender, EventArgs e)
        {
            Close();
        }

        private unsafe void btnCreate_Click(Object sender, EventArgs e)
        {
            // Kept disabled during the confirmation box and the whole creation, so a second click
            // cannot start another run; creation only starts if the user answers yes.
            btnCreate.Enabled = false;
            if (Module1.MsgBoxYesNo(m_pLSOwner, null, Module1.XLS_CREATECERTIFICATE_WARNING(m_pLSOwner, null), null, null, null, null, null, null))
            {
                DoErstellen();
            }
            btnCreate.Enabled = true;
        }

        /// <summary>
        /// Fills the lists and fields from the caller's values each time the form is shown; nothing
        /// is done while the form is hidden.
        /// </summary>
        private unsafe void GUIDlgSelfCert_Shown(Object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            lblTitle.Text = Text;
            // The registration button is hidden once the registration check for m_pProductID
            // passes.
            btnReg.Visible = !Module1.FLS_IS_FREEWARE_COMMERCIAL_REGOK(m_pLSOwner, m_pProductID, false);
            cmbKeyStrong.Items.Clear();
            cmbKeyStrong.Items.AddRange(new object[] { "1024 Bit", "2048 Bit", "3072 Bit", "4096 Bit" });
            // Out-of-range values are clamped, so an index of 7 selects "4096 Bit".
            cmbKeyStrong.SelectedIndex = (int)Math.Min(m_dwRSAKeyIndex, 3u);
            cmbDigest.Items.Clear();
            cmbDigest.Items.AddRange(new object[] { "SHA-1", "SHA-256", "SHA-384", "SHA-512" });
            // SHA-256 is the default; the selected index is later sent as the digest argument.
            cmbDigest.SelectedIndex = 1;
            cmbCountry.Items.Clear();
            // The empty first entry means no country; AddNamePart drops the C part for it.
            cmbCountry.Items.AddRange(new object[] { "", "AT", "CH", "DE", "FR", "GB", "IT", "NL", "US" });
            cmbCountry.SelectedIndex = 0;
            edtZertifikatsinhaber.Text = m_pSubject != null ? new string(m_pSubject) : "";
            edtEMailadresse.Text = m_pEmail != null ? new string(m_pEmail) : "";
            edtSerialNumber.Text = m_dwSerialNumber.ToString();
            edtValidDays.Text = m_dwValidTime.ToString();
            m_bZertifikatsinhaber = edtZertifikatsinhaber.Text.Length > 0;
            btnCreate.Enabled = m_bZertifikatsinhaber;
            m_ClassInitReady = true;
        }

        private void edtZertifikatsinhaber_TextChanged(Object sender, EventArgs e)
        {
            // Trimming keeps a whitespace-only subject from enabling creation.
            m_bZertifikatsinhaber = edtZertifikatsinhaber.Text.Trim().Length > 0;
            btnCreate.Enabled = m_bZertifikatsinhaber;
        }

        /// <summary>
        /// Appends "key=value" after trimming, skipping empty values and putting ", " between
        /// parts. Values holding a comma, plus, equals, quote, semicolon or angle bracket are
        /// wrapped in quotes with inner quotes doubled: O with Smith, Inc becomes O="Smith, Inc".
        /// </summary>
        private static void AddNamePart(System.Text.StringBuilder name, string key, string value)
        {
            value = value.Trim();
            if (value.Length == 0)
            {
                return;
            }
            if (name.Length > 0)
            {
                name.Append(", ");
            }
            name.Append(key).Append('=');
            name.Append(value.IndexOfAny(new char[] { ',', '+', '=', '"', ';', '<', '>' }) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value);
        }

        /// <summary>
        /// Checks the inputs in order and focuses the first bad field without a message. Parts are
        /// added as CN, E, OU, O, L, S, C, so a subject Max with country DE gives "CN=Max, C=DE".
        /// </summary>
        private void DoErstellen()
        {
            uint dwSerialNumber;
            uint dwValidTime;
            if (!m_bZertifikatsinhaber)
            {
                edtZertifikatsinhaber.Focus();
                return;
            }
            // TryParse rejects empty text, signs, letters and values above uint.MaxValue.
            if (!uint.TryParse(edtSerialNumber.Text.Trim(), out dwSerialNumber))
            {
                edtSerialNumber.Focus();
                return;
            }
            // Zero days is refused as well as anything that does not parse.
            if (!uint.TryParse(edtValidDays.Text.Trim(), out dwValidTime) || dwValidTime == 0)
            {
                edtValidDays.Focus();
                return;
            }
            m_dwSerialNumber = dwSerialNumber;
            m_dwValidTime = dwValidTime;
            // A missing selection (-1) falls back to index 0, i.e. 1024 bits.
            m_dwRSAKeyIndex = (uint)Math.Max(cmbKeyStrong.SelectedIndex, 0);
            System.Text.StringBuilder name = new System.Text.StringBuilder();
            AddNamePart(name, "CN", edtZertifikatsinhaber.Text);
            AddNamePart(name, "E", edtEMailadresse.Text);
            AddNamePart(name, "OU", edtDepartment.Text);
            AddNamePart(name, "O", edtOrganisation.Text);
            AddNamePart(name, "L", edtTown.Text);
            AddNamePart(name, "S", edtState.Text);
            AddNamePart(name, "C", cmbCountry.Text);
            // On failure the form stays open with the input kept.
            if (DoSaveOwnCert(name.ToString()))
            {
                m_bGlobalAbort = false;
                Close();
            }
        }

        /// <summary>
        /// Makes a native copy of the subject and shows the wait cursor; the finally block restores
        /// the cursor and frees the copy even if the call throws. With index 2 the key length
        /// argument is 3072.
        /// </summary>
        private unsafe bool DoSaveOwnCert(string subject)
        {
            bool result;
            sbyte* pSubject = Module1.NewString(subject);
            Cursor = Cursors.WaitCursor;
            try
            {
                result = Module1.XLS_CreateSelfCertificate(m_pLSOwner, pSubject, m_pAlias, m_dwSerialNumber, 1024u * (m_dwRSAKeyIndex + 1), m_dwValidTime, (uint)Math.Max(cmbDigest.SelectedIndex, 0), null);
            }
            finally
            {
                Cursor = Cursors.Default;
                Module1.FreeString(pSubject);
            }
            return result;
        }

        private unsafe void tbbtnDSGVO_Click(Object sender, EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(m_pLSOwner), false);
        }

        private unsafe void tbbtnChkUpdate_Click(Object sender, EventArgs e)
        {
            // Disabled while the update check runs so it cannot be started twice.
            tbbtnChkUpdate.Enabled = false;
            Module1.XLS_CheckForUpdate(m_pLSOwner, m_pProductID, false);
            tbbtnChkUpdate.Enabled = true;
        }

        private unsafe void btnAdminCall_Click(Object sender, EventArgs e)
        {
            // When the call reports success the dialog closes.
            if (Module1.XLS_RunAsAdmin(m_pLSOwner, m_hWndParent))
            {
                btnCancel_Click(sender, e);
            }
        }

        private unsafe void linkHomepage_Click(Object sender, EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_HOMEPAGELINK(m_pLSOwner), false);
        }

        private unsafe void linkAndroidShop_Click(Object sender, EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_ANDROIDSHOPLINK(m_pLSOwner), false);
        }

        private unsafe void tbbtnSupport_Click(Object sender, EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner, null), false);
        }

        /// <summary>
        /// Enter (character 13) is marked handled so the box does not process it, then moves focus
        /// on. The chain runs subject, e-mail, state, town, organisation, department; any other key
        /// is left alone.
        /// </summary>
        private void edtZertifikatsinhaber_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (((int)e.KeyChar != 13))
            {
                return;
            }
            e.Handled = true;
            // A disabled target keeps the focus where it is.
            if (edtEMailadresse.Enabled)
            {
                edtEMailadresse.Focus();
            }
        }

        private void edtEMailadresse_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (((int)e.KeyChar != 13))
            {
                return;
            }
            e.Handled = true;
            if (edtState.Enabled)
            {
                edtState.Focus();
            }
        }

        private void edtState_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (((int)e.KeyChar != 13))
            {
                return;
            }
            e.Handled = true;
            if (edtTown.Enabled)
            {
                edtTown.Focus();
            }
        }

        private void edtTown_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (((int)e.KeyChar != 13))
            {
                return;
            }
            e.Handled = true;
            if (edtOrganisation.Enabled)
            {
                edtOrganisation.Focus();
            }
        }

        private void edtOrganisation_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (((int)e.KeyChar != 13))
            {
                return;
            }
            e.Handled = true;
            if (edtDepartment.Enabled)
            {
                edtDepartment.Focus();
            }
        }

        /// <summary>
        /// Last box in the chain: Enter is swallowed but focus stays.
        /// </summary>
        private void edtDepartment_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (((int)e.KeyChar != 13))
            {
                return;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Both the serial-number and the validity box send Enter on to the key-size list.
        /// </summary>
        private void edtSerialNumber_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (((int)e.KeyChar != 13))
            {
                return;
            }
            e.Handled = true;
            if (cmbKeyStrong.Enabled)
            {
                cmbKeyStrong.Focus();
            }
        }

        private void edtValidDays_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            if (((int)e.KeyChar != 13))
            {
                return;
            }
            e.Handled = true;
            if (cmbKeyStrong.Enabled)
            {
                cmbKeyStrong.Focus();
            }
        }

        private unsafe void btnNews_Click(Object sender, EventArgs e)
        {
            Module1.XLS_Open(m_pLSOwner, Module1.XLS_TXT_NEWSLETTERLINK(m_pLSOwner), false);
            Module1.XLS_Sleep(100);
        }

        /// <summary>
        /// Stores the press point for a left-button drag; the title label uses the same handlers as
        /// the toolbar.
        /// </summary>
        private void toolStripTop_MouseDown(Object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    Point pt = e.Location;
                    m_LocPoint = pt;
                    m_bLocPointValid = true;
                }
            }
        }

        /// <summary>
        /// Moves the form by the distance from the stored press point; pressed at (10,5) and now at
        /// (14,5), the form moves 4 pixels right. As the form follows the mouse, the pointer stays
        /// near that point.
        /// </summary>
        private void toolStripTop_MouseMove(Object sender, MouseEventArgs e)
        {
            if (m_bLocPointValid && e != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    int newLeft = (e.Location.X - m_LocPoint.X);
                    int newTop = (e.Location.Y - m_LocPoint.Y);
                    this.Left += newLeft;
                    this.Top += newTop;
                }
            }
        }

        private void btnClose_Click(Object sender, EventArgs e)
        {
            btnCancel_Click(sender, e);
        }

        private void GUIDlgSelfCert_Activated(Object sender, EventArgs e)
        {
        }

        private void GUIDlgSelfCert_Deactivate(Object sender, EventArgs e)
        {
            // Ends any drag so moving back over the toolbar with the button down does not shift
            // the form.
            m_bLocPointValid = false;
        }

        private unsafe void btnReg_Click(Object sender, EventArgs e)
        {
            Module1.XLS_APIRegister(m_pLSOwner, null, true);
            // Rechecked after the registration call so the button disappears once registration
            // passes.
            btnReg.Visible = !Module1.FLS_IS_FREEWARE_COMMERCIAL_REGOK(m_pLSOwner, m_pProductID, false);
        }

        /// <summary>
        /// On disposing, native resources are released first and the finally block still runs the
        /// base dispose if that throws; the finalizer path calls only the base.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool A_0)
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
