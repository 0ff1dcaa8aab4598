namespace SELVONOR
{
	partial class GUIDlgInAppReg
	{
		private global::System.Windows.Forms.Panel pnlInfoButton;

		private global::System.Windows.Forms.Button btnCancel;

		private global::System.Windows.Forms.Button btnSupport;

		private global::System.Windows.Forms.Button btnShop;

		private global::System.Windows.Forms.Button btnReg;

		private global::System.Windows.Forms.Panel pnlInfoHeader;

		private global::System.Windows.Forms.ToolStrip toolStripTools;

		private global::System.Windows.Forms.ToolStripDropDownButton toolStripDropDownMenu;

		private global::System.Windows.Forms.ToolStripMenuItem btnFacebook;

		private global::System.Windows.Forms.ToolStripMenuItem btnTwitter;

		private global::System.Windows.Forms.ToolStripMenuItem tbbtnSupport;

		private global::System.Windows.Forms.ToolStripMenuItem tbbtnAbout;

		private global::System.Windows.Forms.ToolStripButton btnClose;

		private global::System.Windows.Forms.ToolStripSeparator tsSepSystem;

		private global::System.Windows.Forms.ToolStripLabel lblTitle;

		private global::System.Windows.Forms.ToolStripButton btnInfo;

		private global::System.Windows.Forms.LinkLabel linkHomepage;

		private global::System.Windows.Forms.TextBox edtKey;

		private global::System.Windows.Forms.Label lblRegKey;

		private global::System.Windows.Forms.ToolStripMenuItem tbbtnDSGVO;

		private global::System.ComponentModel.Container components;

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = null;
			global::System.Windows.Forms.ToolStripItem[] dropDownItems;
			global::System.Windows.Forms.ToolStripItem[] items = null;
			dropDownItems = null;
			resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::SELVONOR.GUIDlgInAppReg));
			pnlInfoButton = new global::System.Windows.Forms.Panel();
			btnCancel = new global::System.Windows.Forms.Button();
			btnSupport = new global::System.Windows.Forms.Button();
			btnShop = new global::System.Windows.Forms.Button();
			btnReg = new global::System.Windows.Forms.Button();
			pnlInfoHeader = new global::System.Windows.Forms.Panel();
			toolStripTools = new global::System.Windows.Forms.ToolStrip();
			toolStripDropDownMenu = new global::System.Windows.Forms.ToolStripDropDownButton();
			btnFacebook = new global::System.Windows.Forms.ToolStripMenuItem();
			btnTwitter = new global::System.Windows.Forms.ToolStripMenuItem();
			tbbtnSupport = new global::System.Windows.Forms.ToolStripMenuItem();
			tbbtnAbout = new global::System.Windows.Forms.ToolStripMenuItem();
			tbbtnDSGVO = new global::System.Windows.Forms.ToolStripMenuItem();
			btnClose = new global::System.Windows.Forms.ToolStripButton();
			tsSepSystem = new global::System.Windows.Forms.ToolStripSeparator();
			lblTitle = new global::System.Windows.Forms.ToolStripLabel();
			btnInfo = new global::System.Windows.Forms.ToolStripButton();
			linkHomepage = new global::System.Windows.Forms.LinkLabel();
			edtKey = new global::System.Windows.Forms.TextBox();
			lblRegKey = new global::System.Windows.Forms.Label();
			this.pnlInfoButton.SuspendLayout();
			this.pnlInfoHeader.SuspendLayout();
			this.toolStripTools.SuspendLayout();
			SuspendLayout();
			pnlInfoButton.BackColor = global::System.Drawing.SystemColors.ControlDarkDark;
			resources.ApplyResources(pnlInfoButton, "pnlInfoButton");
			pnlInfoButton.Controls.Add(btnCancel);
			pnlInfoButton.Controls.Add(btnSupport);
			pnlInfoButton.Controls.Add(btnShop);
			pnlInfoButton.Controls.Add(btnReg);
			pnlInfoButton.Name = "pnlInfoButton";
			resources.ApplyResources(btnCancel, "btnCancel");
			btnCancel.ForeColor = global::System.Drawing.SystemColors.ControlLight;
			btnCancel.Name = "btnCancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new global::System.EventHandler(btnCancel_Click);
			resources.ApplyResources(btnSupport, "btnSupport");
			btnSupport.ForeColor = global::System.Drawing.SystemColors.ControlLight;
			btnSupport.Name = "btnSupport";
			btnSupport.UseVisualStyleBackColor = true;
			btnSupport.Click += new global::System.EventHandler(btnSupport_Click);
			resources.ApplyResources(btnShop, "btnShop");
			btnShop.ForeColor = global::System.Drawing.SystemColors.ControlLight;
			btnShop.Name = "btnShop";
			btnShop.UseVisualStyleBackColor = true;
			btnShop.Click += new global::System.EventHandler(btnShop_Click);
			resources.ApplyResources(btnReg, "btnReg");
			btnReg.ForeColor = global::System.Drawing.SystemColors.ControlLight;
			btnReg.Name = "btnReg";
			btnReg.UseVisualStyleBackColor = true;
			btnReg.Click += new global::System.EventHandler(btnReg_Click);
			pnlInfoHeader.BackColor = global::System.Drawing.SystemColors.ControlDarkDark;
			resources.ApplyResources(pnlInfoHeader, "pnlInfoHeader");
			pnlInfoHeader.Controls.Add(toolStripTools);
			pnlInfoHeader.Controls.Add(linkHomepage);
			pnlInfoHeader.Name = "pnlInfoHeader";
			pnlInfoHeader.MouseMove += new global::System.Windows.Forms.MouseEventHandler(pnlInfoHeader_MouseMove);
			pnlInfoHeader.MouseDown += new global::System.Windows.Forms.MouseEventHandler(pnlInfoHeader_MouseDown);
			resources.ApplyResources(toolStripTools, "toolStripTools");
			toolStripTools.BackColor = global::System.Drawing.Color.Indigo;
			toolStripTools.GripMargin = new global::System.Windows.Forms.Padding(0);
			toolStripTools.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
			toolStripTools.ImageScalingSize = new global::System.Drawing.Size(32, 32);
			items = new global::System.Windows.Forms.ToolStripItem[5]
			{
				toolStripDropDownMenu,
				btnClose,
				tsSepSystem,
				lblTitle,
				btnInfo
			};
			toolStripTools.Items.AddRange(items);
			toolStripTools.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			toolStripTools.Name = "toolStripTools";
			toolStripTools.MouseDown += new global::System.Windows.Forms.MouseEventHandler(toolStripTools_MouseDown);
			toolStripTools.MouseMove += new global::System.Windows.Forms.MouseEventHandler(toolStripTools_MouseMove);
			toolStripDropDownMenu.BackColor = global::System.Drawing.Color.Transparent;
			toolStripDropDownMenu.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			dropDownItems = new global::System.Windows.Forms.ToolStripItem[5]
			{
				btnFacebook,
				btnTwitter,
				tbbtnSupport,
				tbbtnAbout,
				tbbtnDSGVO
			};
			toolStripDropDownMenu.DropDownItems.AddRange(dropDownItems);
			resources.ApplyResources(toolStripDropDownMenu, "toolStripDropDownMenu");
			toolStripDropDownMenu.Name = "toolStripDropDownMenu";
			resources.ApplyResources(btnFacebook, "btnFacebook");
			btnFacebook.Name = "btnFacebook";
			btnFacebook.Click += new global::System.EventHandler(btnFacebook_Click);
			resources.ApplyResources(btnTwitter, "btnTwitter");
			btnTwitter.Name = "btnTwitter";
			btnTwitter.Click += new global::System.EventHandler(btnTwitter_Click);
			resources.ApplyResources(tbbtnSupport, "tbbtnSupport");
			tbbtnSupport.Name = "tbbtnSupport";
			tbbtnSupport.Click += new global::System.EventHandler(tbbtnSupport_Click);
			resources.ApplyResources(tbbtnAbout, "tbbtnAbout");
			tbbtnAbout.Name = "tbbtnAbout";
			tbbtnAbout.Click += new global::System.EventHandler(tbbtnAbout_Click);
			resources.ApplyResources(tbbtnDSGVO, "tbbtnDSGVO");
			tbbtnDSGVO.Name = "tbbtnDSGVO";
			tbbtnDSGVO.Click += new global::System.EventHandler(tbbtnDSGVO_Click);
			btnClose.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
			btnClose.AutoToolTip = false;
			btnClose.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(btnClose, "btnClose");
			btnClose.ForeColor = global::System.Drawing.SystemColors.ControlLight;
			btnClose.Name = "btnClose";
			btnClose.Click += new global::System.EventHandler(btnClose_Click);
			tsSepSystem.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(tsSepSystem, "tsSepSystem");
			tsSepSystem.BackColor = global::System.Drawing.SystemColors.ControlDarkDark;
			tsSepSystem.ForeColor = global::System.Drawing.SystemColors.ControlText;
			tsSepSystem.Name = "tsSepSystem";
			lblTitle.ForeColor = global::System.Drawing.SystemColors.ControlLight;
			lblTitle.Name = "lblTitle";
			resources.ApplyResources(lblTitle, "lblTitle");
			lblTitle.MouseMove += new global::System.Windows.Forms.MouseEventHandler(pnlInfoHeader_MouseMove);
			lblTitle.MouseDown += new global::System.Windows.Forms.MouseEventHandler(pnlInfoHeader_MouseDown);
			btnInfo.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
			btnInfo.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(btnInfo, "btnInfo");
			btnInfo.Margin = new global::System.Windows.Forms.Padding(4, 1, 4, 2);
			btnInfo.Name = "btnInfo";
			btnInfo.Click += new global::System.EventHandler(tbbtnAbout_Click);
			resources.ApplyResources(linkHomepage, "linkHomepage");
			linkHomepage.BackColor = global::System.Drawing.Color.Transparent;
			linkHomepage.ForeColor = global::System.Drawing.SystemColors.ControlLight;
			linkHomepage.LinkColor = global::System.Drawing.Color.White;
			linkHomepage.Name = "linkHomepage";
			linkHomepage.TabStop = true;
			linkHomepage.MouseMove += new global::System.Windows.Forms.MouseEventHandler(pnlInfoHeader_MouseMove);
			linkHomepage.Click += new global::System.EventHandler(linkHomepage_Click);
			linkHomepage.MouseDown += new global::System.Windows.Forms.MouseEventHandler(pnlInfoHeader_MouseDown);
			resources.ApplyResources(edtKey, "edtKey");
			edtKey.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
			edtKey.Name = "edtKey";
			edtKey.TextChanged += new global::System.EventHandler(edtKey_TextChanged);
			edtKey.Leave += new global::System.EventHandler(edtKey_Leave);
			edtKey.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(edtKey_KeyPress);
			resources.ApplyResources(lblRegKey, "lblRegKey");
			lblRegKey.Name = "lblRegKey";
			resources.ApplyResources(this, "$this");
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			ControlBox = false;
			Controls.Add(edtKey);
			Controls.Add(lblRegKey);
			Controls.Add(pnlInfoButton);
			Controls.Add(pnlInfoHeader);
			DoubleBuffered = true;
			FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			Name = "GUIDlgInAppReg";
			ShowIcon = false;
			TopMost = true;
			Deactivate += new global::System.EventHandler(GUIDlgInAppReg_Deactivate);
			Shown += new global::System.EventHandler(GUIDlgInAppReg_Shown);
			Activated += new global::System.EventHandler(GUIDlgInAppReg_Activated);
			FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(GUIDlgInAppReg_FormClosing);
			this.pnlInfoButton.ResumeLayout(false);
			this.pnlInfoButton.PerformLayout();
			this.pnlInfoHeader.ResumeLayout(false);
			this.pnlInfoHeader.PerformLayout();
			this.toolStripTools.ResumeLayout(false);
			this.toolStripTools.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
