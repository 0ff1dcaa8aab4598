namespace SELVONOR
{
	partial class WaitFrm
	{
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = null;
			components = new global::System.ComponentModel.Container();
			resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::SELVONOR.WaitFrm));
			tmrStartUp = new global::System.Windows.Forms.Timer(components);
			tmrClose = new global::System.Windows.Forms.Timer(components);
			tmrCheckCloseEvent = new global::System.Windows.Forms.Timer(components);
			SuspendLayout();
			tmrStartUp.Interval = 50;
			tmrStartUp.Tick += new global::System.EventHandler(tmrStartUp_Tick);
			tmrClose.Tick += new global::System.EventHandler(tmrClose_Tick);
			tmrCheckCloseEvent.Interval = 50;
			tmrCheckCloseEvent.Tick += new global::System.EventHandler(tmrCheckCloseEvent_Tick);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			AutoValidate = global::System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			global::System.Drawing.Color control = global::System.Drawing.SystemColors.Control;
			BackColor = control;
			resources.ApplyResources(this, "$this");
			ControlBox = false;
			DoubleBuffered = true;
			FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "WaitFrm";
			ShowIcon = false;
			ShowInTaskbar = false;
			Shown += new global::System.EventHandler(TfrmDoCaller_Shown);
			FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(TfrmDoCaller_FormClosing);
			ResumeLayout(false);
		}
	}
}
