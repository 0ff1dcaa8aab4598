/*
 * Shows a dialog that lists names taken from a native array (m_pLSInList, m_dwInList entries),
 * lets the user pick one, and reports the outcome back through native pointers supplied by the
 * caller. The first Activated event builds the single column, fills the list and preselects the
 * entry equal to m_pDefault. A one-second timer counts m_dwTimeOut down; at zero it behaves like
 * OK when something is selected and like Cancel otherwise, and any click on the list stops the
 * countdown. OK stores the chosen name in m_pSelected, and FormClosing writes the abort flag,
 * cancel flag and remaining seconds back for every way the form closes. The borderless title strip
 * provides dragging, maximize, minimize and close, and Dispose frees the native strings and
 * structures the form owns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace SELVONOR
{
    public unsafe partial class GUIDlgListview : Form
    {
        private Button btnOk;
        private Button btnCancel;
        private CheckBox chkbShowNext;
        private Label lblTimer;
        private Panel pnlInfoButton;
        private ListView lvInfo;
        /// <summary>
        /// Native string owned by the form, freed with FreeString in ReleaseResources.
        /// </summary>
        public sbyte* m_pProductID;
        public sbyte* m_pUsrNam;
        public bool m_bGlobalAbort;
        /// <summary>
        /// Caller-supplied flag that FormClosing sets to m_bGlobalAbort; null means the caller
        /// wants no abort result.
        /// </summary>
        public bool* m_pbAbort;
        public bool m_bRetVal;
        public TLSErrorInf* m_pLSErrorInf;
        public TLSFile* m_pLSFile;
        public HWND__* m_hWndParent;
        public TLSUserConfig* m_pLSUserConfig;
        public TLSErrHandler* m_pLSErrHandler;
        public TLSOwner* m_pLSOwner;
        public TLSSkin* m_pLSSkin;
        /// <summary>
        /// Outcome of the dialog; FormClosing treats only LSEVENT_OK as success and counts every
        /// other value as cancel and abort.
        /// </summary>
        public tag_TLSEvent m_LSEvent;
        /// <summary>
        /// Caller buffer that receives the selected name by strcpy in btnOk_Click, so it must be
        /// large enough for the longest listed name plus terminator.
        /// </summary>
        public sbyte* m_pSelected;
        public sbyte* m_pDefault;
        public bool* m_pbCancel;
        /// <summary>
        /// Array of m_dwInList entries whose szName fields become the list items; a null array
        /// leaves the list empty.
        /// </summary>
        public tag_TLSSelFil* m_pLSInList;
        public uint m_dwInList;
        /// <summary>
        /// Seconds left before the automatic choice; 0 at Shown means no countdown at all.
        /// </summary>
        public uint m_dwTimeOut;
        public uint* m_pdwTimeOut;
        /// <summary>
        /// Sort direction handed to the next column sort; it flips on each column click.
        /// </summary>
        public bool m_bOrderMode;
        public bool m_bNewLogonDesign;
        public bool m_bWin10StyleActive;
        public ColumnHeader m_MainColumn;
        public String m_pAltInfoStr;
        public String m_pOkCaptionStr;
        public String m_pCancelCaptionStr;
        /// <summary>
        /// Set by a left press on the title strip and cleared on Deactivate, so only a drag that
        /// started on the strip moves the form.
        /// </summary>
        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;
        private Timer tmrTimeOut;
        private Panel pnlInfoHeader;
        private Label lblInfo;
        private ToolStrip toolStripTools;
        private ToolStripButton btnClose;
        private ToolStripButton btnMaximize;
        private ToolStripButton btnMinimize;
        private ToolStripLabel lblTitle;
        private IContainer components;

        /// <summary>
        /// Each pointer is set to null after release, so calling this a second time frees nothing
        /// twice; the list is cleared first and the component container is disposed last.
        /// </summary>
        private void ReleaseResources()
        {
            this.DoClearListView();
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
                Module1.delete((void*)this.m_pLSUserConfig, 732uL);
            }
            this.m_pLSUserConfig = null;
            if (this.m_pLSSkin != null)
            {
                Module1.delete((void*)this.m_pLSSkin, 200uL);
            }
            this.m_pLSSkin = null;
            if (this.components != null)
            {
                IDisposable disposable = this.components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Designer-style layout; text, sizes and positions come from the resource manager, and the
        /// timer's 1000 ms interval is what makes each tick one second of m_dwTimeOut.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgListview));
            this.pnlInfoHeader = new Panel();
            this.toolStripTools = new ToolStrip();
            this.btnClose = new ToolStripButton();
            this.btnMaximize = new ToolStripButton();
            this.btnMinimize = new ToolStripButton();
            this.lblTitle = new ToolStripLabel();
            this.lblInfo = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.chkbShowNext = new CheckBox();
            this.lblTimer = new Label();
            this.pnlInfoButton = new Panel();
            this.lvInfo = new ListView();
            this.tmrTimeOut = new Timer(this.components);
            this.pnlInfoHeader.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            this.pnlInfoButton.SuspendLayout();
            this.SuspendLayout();
            this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
            componentResourceManager.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStripTools);
            this.pnlInfoHeader.Controls.Add(this.lblInfo);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            componentResourceManager.ApplyResources(this.toolStripTools, "toolStripTools");
            this.toolStripTools.BackColor = SystemColors.ControlDarkDark;
            this.toolStripTools.GripMargin = new Padding(0);
            this.toolStripTools.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripTools.ImageScalingSize = new Size(32, 32);
            this.toolStripTools.Items.AddRange(new ToolStripItem[4]
            {
                this.btnClose,
                this.btnMaximize,
                this.btnMinimize,
                this.lblTitle
            });
            this.toolStripTools.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.MouseDoubleClick += new MouseEventHandler(this.toolStripTools_MouseDoubleClick);
            this.toolStripTools.MouseDown += new MouseEventHandler(this.toolStripTools_MouseDown);
            this.toolStripTools.MouseMove += new MouseEventHandler(this.toolStripTools_MouseMove);
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            componentResourceManager.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnMaximize.Alignment = ToolStripItemAlignment.Right;
            this.btnMaximize.AutoToolTip = false;
            this.btnMaximize.DisplayStyle = ToolStripItemDisplayStyle.Text;
            componentResourceManager.ApplyResources(this.btnMaximize, "btnMaximize");
            this.btnMaximize.ForeColor = SystemColors.ControlLight;
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Click += new EventHandler(this.btnMaximize_Click);
            this.btnMinimize.Alignment = ToolStripItemAlignment.Right;
            this.btnMinimize.AutoToolTip = false;
            this.btnMinimize.DisplayStyle = ToolStripItemDisplayStyle.Text;
            componentResourceManager.ApplyResources(this.btnMinimize, "btnMinimize");
            this.btnMinimize.ForeColor = SystemColors.ControlLight;
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Click += new EventHandler(this.btnMinimize_Click);
            this.lblTitle.ForeColor = SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            componentResourceManager.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new MouseEventHandler(this.toolStripTools_MouseMove);
            this.lblTitle.DoubleClick += new EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new MouseEventHandler(this.toolStripTools_MouseDown);
            componentResourceManager.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = Color.Transparent;
            this.lblInfo.ForeColor = SystemColors.ControlLight;
            this.lblInfo.Name = "lblInfo";
            componentResourceManager.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = SystemColors.ControlDarkDark;
            this.btnOk.ForeColor = SystemColors.ControlLight;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = SystemColors.ControlDarkDark;
            this.btnCancel.ForeColor = SystemColors.ControlLight;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            componentResourceManager.ApplyResources(this.chkbShowNext, "chkbShowNext");
            this.chkbShowNext.BackColor = Color.Transparent;
            this.chkbShowNext.ForeColor = SystemColors.ControlLight;
            this.chkbShowNext.Name = "chkbShowNext";
            this.chkbShowNext.UseVisualStyleBackColor = false;
            componentResourceManager.ApplyResources(this.lblTimer, "lblTimer");
            this.lblTimer.BackColor = Color.Transparent;
            this.lblTimer.ForeColor = SystemColors.ControlLight;
            this.lblTimer.Name = "lblTimer";
            this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
            componentResourceManager.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.lblTimer);
            this.pnlInfoButton.Controls.Add(this.chkbShowNext);
            this.pnlInfoButton.Controls.Add(this.btnCancel);
            this.pnlInfoButton.Controls.Add(this.btnOk);
            this.pnlInfoButton.Name = "pnlInfoButton";
            componentResourceManager.ApplyResources(this.lvInfo, "lvInfo");
            this.lvInfo.BorderStyle = BorderStyle.None;
            this.lvInfo.MultiSelect = false;
            this.lvInfo.Name = "lvInfo";
            this.lvInfo.UseCompatibleStateImageBehavior = false;
            this.lvInfo.View = View.Details;
            this.lvInfo.DoubleClick += new EventHandler(this.lvInfo_DoubleClick);
            this.lvInfo.ColumnClick += new ColumnClickEventHandler(this.lvInfo_ColumnClick);
            this.lvInfo.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.lvInfo_ItemSelectionChanged);
            this.lvInfo.Click += new EventHandler(this.lvInfo_Click);
            this.tmrTimeOut.Interval = 1000;
            this.tmrTimeOut.Tick += new EventHandler(this.tmrTimeOut_Tick);
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.lvInfo);
            this.Controls.Add(this.pnlInfoHeader);
            this.Controls.Add(this.pnlInfoButton);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "GUIDlgListview";
            this.ShowInTaskbar = false;
            this.Deactivate += new EventHandler(this.GUIDlgListview_Deactivate);
            this.Shown += new EventHandler(this.GUIDlgListview_Shown);
            this.Activated += new EventHandler(this.GUIDlgListview_Activated);
            this.FormClosing += new FormClosingEventHandler(this.GUIDlgListview_FormClosing);
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs InitializeComponent and returns false instead of throwing; the attribute lets the
        /// catch also see corrupted-state exceptions, and the U1 marshalling returns the bool as
        /// one byte to native callers.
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
        /// Only acts when both m_bNewLogonDesign and IsNewWindowDesign allow it; it samples colors
        /// from the screen behind the form and recolors panels, buttons and labels to match. Form
        /// size and position are scaled by the window scale, falling back to the default scale
        /// below 1.0; for example a 400x300 form at (100,50) with scale 1.5 samples a 600x450 area
        /// at (150,75).
        /// </summary>
        public void SetWindows10Style(HWND__* hwnd)
        {
            if (!this.m_bNewLogonDesign)
            {
                return;
            }
            if (!Module1.IsNewWindowDesign(this.m_pLSOwner))
            {
                return;
            }
            int width = this.Size.Width;
            int height = this.Size.Height;
            int x = this.Location.X;
            int y = this.Location.Y;
            HWND__* shellWindow = Module1.GetShellWindow();
            double scale = Module1.GetWindowScale(hwnd);
            if (scale < 1.0)
            {
                scale = Module1.GetWindowScale(null);
            }
            width = (int)(width * scale);
            height = (int)(height * scale);
            x = (int)(x * scale);
            y = (int)(y * scale);
            HDC__* dc = Module1.GetDC(shellWindow);
            HDC__* hdcDest = null;
            if (dc != null)
            {
                hdcDest = Module1.CreateCompatibleDC(dc);
            }
            HBITMAP__* screenBitmap = null;
            if (dc != null)
            {
                screenBitmap = Module1.CreateCompatibleBitmap(dc, width, height);
            }
            if (dc == null || hdcDest == null || screenBitmap == null)
            {
                return;
            }
            if (!this.m_bWin10StyleActive)
                this.m_bWin10StyleActive = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Text = "";
            if (this.ControlBox)
                this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // The bitmap must be selected into the memory DC before BitBlt can copy screen pixels
            // into it.
            Module1.SelectObject(hdcDest, (void*)screenBitmap);
            Module1.BitBlt(hdcDest, 0, 0, width, height, dc, x, y, 13369376U);
            // GetPixel returns a Win32 color value, converted here into the shared background
            // color for the form and its panels.
            Color backColor = ColorTranslator.FromWin32((int)Module1.GetPixel(hdcDest, 10, 10));

            this.BackColor = backColor;
            this.toolStripTools.BackColor = backColor;
            this.pnlInfoHeader.BackColor = backColor;
            this.pnlInfoButton.BackColor = backColor;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnOk.FlatAppearance.BorderSize = 1;
            // A second bitmap of the OK button's size replaces the first in the memory DC, so the
            // button color is sampled from the area under the button.
            HBITMAP__* buttonBitmap = Module1.CreateCompatibleBitmap(dc, this.btnOk.Size.Width, this.btnOk.Size.Height);
            Module1.SelectObject(hdcDest, (void*)buttonBitmap);
            Module1.BitBlt(hdcDest, 0, 0, this.btnOk.Size.Width, this.btnOk.Size.Height, dc, x + this.btnOk.Location.X, y + this.btnOk.Location.Y, 13369376U);
            uint col = Module1.GetPixel(hdcDest, 10, 10);
            // The lightened version of the sampled button color becomes the text color, so text
            // contrasts with the button fill.
            uint shadow = Module1.LightenColor(col, 186);
            Color buttonColor = ColorTranslator.FromWin32((int)col);
            Color textColor = ColorTranslator.FromWin32((int)shadow);
            this.btnOk.BackColor = buttonColor;
            this.btnOk.ForeColor = textColor;
            if (buttonBitmap != null)
                Module1.DeleteObject((void*)buttonBitmap);
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.FlatAppearance.CheckedBackColor = Color.Transparent;
            this.btnCancel.FlatAppearance.BorderSize = 1;
            this.btnCancel.BackColor = buttonColor;
            this.btnCancel.ForeColor = textColor;
            this.lblTitle.ForeColor = textColor;
            this.chkbShowNext.ForeColor = textColor;
            this.lblTimer.ForeColor = textColor;
            this.lblTitle.BackColor = buttonColor;
            this.btnOk.ForeColor = textColor;
            this.btnCancel.ForeColor = textColor;
            // GDI objects are released in reverse order of creation: bitmap, memory DC, then the
            // screen DC.
            if (screenBitmap != null)
                Module1.DeleteObject((void*)screenBitmap);
            if (hdcDest != null)
                Module1.DeleteDC(hdcDest);
            if (dc != null)
                Module1.ReleaseDC(null, dc);
        }

        /// <summary>
        /// Always returns true; the bool result only matches the pattern of the other native-facing
        /// calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DoClearListView()
        {
            bool flag1;
            bool local = true;
            this.lvInfo.Items.Clear();
            flag1 = local;
            return flag1;
        }

        /// <summary>
        /// Stops and hides the countdown; once called, no automatic OK or Cancel happens. Always
        /// returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool DoCancelOutTimer()
        {
            bool flag1;
            bool local = true;
            this.tmrTimeOut.Enabled = false;
            this.lblTimer.Visible = false;
            flag1 = local;
            return flag1;
        }

        private void GUIDlgListview_Shown(object sender, EventArgs e)
        {
            // With no timeout the counter label is hidden instead of showing 0.
            if (this.m_dwTimeOut == 0)
                this.DoCancelOutTimer();
            else
                this.tmrTimeOut.Enabled = true;
            this.TopMost = true;
        }

        /// <summary>
        /// Activated fires on every focus change, so the column-count check makes the fill run only
        /// on the first activation.
        /// </summary>
        private void GUIDlgListview_Activated(object sender, EventArgs e)
        {
            this.lblTitle.Text = this.Text;
            if (this.lvInfo.Columns.Count > 0)
                return;
            this.lblTimer.Text = this.m_dwTimeOut.ToString();
            if (this.m_pAltInfoStr != null)
                this.lblInfo.Text = this.m_pAltInfoStr;
            if (this.m_pOkCaptionStr != null)
                this.btnOk.Text = this.m_pOkCaptionStr;
            if (this.m_pCancelCaptionStr != null)
                this.btnCancel.Text = this.m_pCancelCaptionStr;
            if (this.m_MainColumn == null)
                this.m_MainColumn = new ColumnHeader();
            this.lvInfo.Columns.Add(this.m_MainColumn);
            // The default is matched by exact text; when nothing matches, no item is selected and
            // OK starts disabled.
            string defaultName = this.m_pDefault != null ? new string(this.m_pDefault) : null;
            this.lvInfo.BeginUpdate();
            for (uint i = 0; i < this.m_dwInList && this.m_pLSInList != null; i++)
            {
                ListViewItem item = this.lvInfo.Items.Add(new string(this.m_pLSInList[i].szName));
                if (item.Text == defaultName)
                    item.Selected = true;
            }
            // Width -2 auto-sizes the column to fit both its header and its items.
            this.m_MainColumn.Width = -2;
            this.lvInfo.EndUpdate();
            this.btnOk.Enabled = this.lvInfo.SelectedItems.Count > 0;
            this.lvInfo.Focus();
        }

        /// <summary>
        /// Every close path, including the timer and the title-strip button, runs here, so the
        /// caller's pointers are always written. For example, a timeout with nothing selected goes
        /// through btnCancel_Click, giving abort true and cancel true.
        /// </summary>
        private void GUIDlgListview_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tmrTimeOut.Enabled = false;
            if (this.m_LSEvent != tag_TLSEvent.LSEVENT_OK)
                this.m_bGlobalAbort = true;
            if (this.m_pbAbort != null)
                *this.m_pbAbort = this.m_bGlobalAbort;
            if (this.m_pbCancel != null)
                *this.m_pbCancel = this.m_LSEvent != tag_TLSEvent.LSEVENT_OK;
            if (this.m_pdwTimeOut != null)
                *this.m_pdwTimeOut = this.m_dwTimeOut;
        }

        /// <summary>
        /// Without a selection it does nothing and the dialog stays open, which also covers a
        /// double click on empty list space.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.lvInfo.SelectedItems.Count == 0)
                return;
            if (this.m_pSelected != null)
            {
                // The managed text is turned into a temporary native string, copied into the
                // caller's buffer, then freed.
                sbyte* selected = Module1.NewString(this.lvInfo.SelectedItems[0].Text);
                Module1.strcpy(this.m_pSelected, selected);
                Module1.FreeString((void*)selected);
            }
            this.m_LSEvent = tag_TLSEvent.LSEVENT_OK;
            this.m_bGlobalAbort = false;
            this.m_bRetVal = true;
            this.Close();
        }

        /// <summary>
        /// The guard keeps the unsigned counter from wrapping below zero. With a timeout of 3 the
        /// label shows 2, 1, 0, and the third tick closes the dialog.
        /// </summary>
        private void tmrTimeOut_Tick(object sender, EventArgs e)
        {
            if (this.m_dwTimeOut > 0)
                this.m_dwTimeOut--;
            this.lblTimer.Text = this.m_dwTimeOut.ToString();
            if (this.m_dwTimeOut > 0)
                return;
            this.DoCancelOutTimer();
            if (this.lvInfo.SelectedItems.Count > 0)
                this.btnOk_Click(sender, e);
            else
                this.btnCancel_Click(sender, e);
        }

        private void btnMaximize_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
                this.WindowState = FormWindowState.Normal;
            else
                this.WindowState = FormWindowState.Maximized;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The cancel event makes FormClosing report cancel and abort to the caller.
            this.m_LSEvent = tag_TLSEvent.tagLE_CancelAndExit;
            this.m_bGlobalAbort = true;
            this.Close();
        }

        /// <summary>
        /// Any click on the list ends the countdown, so the timer cannot override a choice the user
        /// is making.
        /// </summary>
        private void lvInfo_Click(object sender, EventArgs e)
        {
            this.DoCancelOutTimer();
        }

        private void lvInfo_DoubleClick(object sender, EventArgs e)
        {
            this.DoCancelOutTimer();
            this.btnOk_Click(sender, e);
        }

        /// <summary>
        /// Selecting another row first raises a deselect for the old row and then a select for the
        /// new one, so the button ends enabled.
        /// </summary>
        private void lvInfo_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
                this.btnOk.Enabled = true;
            else
                this.btnOk.Enabled = false;
        }

        private void lvInfo_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (!this.Visible || this.lvInfo == null || (this.lvInfo.Items == null || this.lvInfo.Items.Count <= 0))
                return;
            // Assigning a new comparer sorts the items right away; it gets the current direction
            // before the flip, so repeated clicks alternate the order.
            this.lvInfo.ListViewItemSorter = new ListViewItemComparer(e.Column, this.m_bOrderMode);
            if (this.m_bOrderMode)
                this.m_bOrderMode = false;
            else
                this.m_bOrderMode = true;
        }

        private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
        {
            if (e == null || e.Button != MouseButtons.Left)
                return;
            // The grab point is kept in the pointer's coordinates relative to the clicked control,
            // for use by MouseMove.
            Point location = e.Location;
            this.m_LocPoint = location;
            this.m_bLocPointValid = true;
        }

        private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.m_bLocPointValid || e == null || e.Button != MouseButtons.Left)
                return;
            // The form moves by the pointer's offset from the grab point; pressing at (40,10) and
            // moving to (45,12) moves the form 5 right and 2 down.
            this.Left = this.Left + (e.Location.X - this.m_LocPoint.X);
            this.Top = this.Top + (e.Location.Y - this.m_LocPoint.Y);
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Closing from the title strip is the same as Cancel, so it reports abort.
        /// </summary>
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
        /// Clearing the flag stops a press that began before focus was lost from dragging the
        /// window later.
        /// </summary>
        private void GUIDlgListview_Deactivate(object sender, EventArgs e)
        {
            this.m_bLocPointValid = false;
        }

        /// <summary>
        /// Native resources are released only when disposing; the finally makes base disposal run
        /// even if releasing throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
