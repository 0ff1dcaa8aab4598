/*
 * Shows a password prompt whose text box can be guarded by a keystroke scrambler, and hands the
 * typed password back through a native buffer the caller supplies. The caller sets the public
 * fields (buffer and size, scrambler flags, owner and skin pointers) before the form loads. Load
 * sizes and masks the text box, and Shown starts a one-shot timer that restyles the window and
 * focuses the box. A key press or a click on one of eight pictures arms a 50 ms timer that now and
 * then calls Module1.ScrambleKey on the text box; Leave and the picture handlers stop it. Closing
 * turns m_LSEvent, set by the OK, Cancel and change buttons, into m_bRetVal, m_bGlobalAbort and
 * the caller's buffer. Dispose frees the native pointers through ReleaseResources.
 */
namespace SELVONOR
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Runtime.InteropServices.ComTypes;

    public partial class GUIDlgPassword : System.Windows.Forms.Form
    {
        /// <summary>
        /// Native string freed with Module1.FreeString in ReleaseResources and set to null there,
        /// so a second release skips it.
        /// </summary>
        public unsafe sbyte* m_pszScramblePass;
        /// <summary>
        /// Tick counter of tmrScrambler. It runs 0..5 and wraps to 0, and a scramble is tried only
        /// on the tick where it equals m_dwScrambleCode.
        /// </summary>
        public uint m_dwScrambleCount;
        /// <summary>
        /// Either the tick on which the next scramble is tried (drawn with FLS_GetRandom(5)) or,
        /// right after a hit, the key code passed to ScrambleKey.
        /// </summary>
        public uint m_dwScrambleCode;
        public uint m_dwPassScramble;

        /// <summary>
        /// Armed flag: while true, the next key press or picture click may start tmrScrambler.
        /// Starting it clears the flag, and edtPassword_Leave sets it again.
        /// </summary>
        public bool m_bStartScrambler; 
        /// <summary>
        /// Keeps tmrScrambler running. Each tick re-enables the timer only while this and
        /// m_bScrambler are both true.
        /// </summary>
        public bool m_bRestartTimer;
        /// <summary>
        /// Result of the last ScrambleKey call. edtPassword_KeyUp clears it, and edtPassword_Leave
        /// waits until it is false.
        /// </summary>
        public bool m_bMemScbler;
        /// <summary>
        /// Whether the scrambler is on for this dialog. The caller sets the start value, and
        /// chkUseScrambler changes it. The picture handlers clear it for the time they post keys.
        /// </summary>
        public bool m_bScrambler;
        public bool m_bChkUseScramblerOK;
        public bool m_bScramblerActiv;
        public bool m_bNoScrambler;
        public bool m_bStartUpTimer;
        public bool m_bNewLogonDesign;

        /// <summary>
        /// Set once SetWindows10Style has captured the background and restyled the controls.
        /// </summary>
        public bool m_bWin10StyleActive;

        /// <summary>
        /// Caller's output buffer for the ANSI password. FormClosing writes at most
        /// m_dwPasswordSize - 1 bytes plus a terminating zero.
        /// </summary>
        public unsafe sbyte* m_pPassword;
        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        /// <summary>
        /// Size in bytes of m_pPassword, terminator included. When it is 0, MaxLength is left at
        /// its default and nothing is copied back.
        /// </summary>
        public uint m_dwPasswordSize;
        public unsafe TLSSkin* m_pLSSkin;
        /// <summary>
        /// Outcome of the dialog: OK, CANCEL or NONE, read in GUIDlgPassword_FormClosing.
        /// </summary>
        public tag_TLSEvent m_LSEvent;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;

        public bool m_bReinitWithScrambler;
        /// <summary>
        /// True only when the dialog closed through OK with a non-empty password.
        /// </summary>
        public bool m_bRetVal;
        /// <summary>
        /// True only when the dialog closed with LSEVENT_CANCEL. The change-system button leaves
        /// both this and m_bRetVal false.
        /// </summary>
        public bool m_bGlobalAbort;
        /// <summary>
        /// Guards the header drag: it is set on a left mouse press and cleared when the form is
        /// deactivated, so a drag never starts from a stale m_LocPoint.
        /// </summary>
        public bool m_bLocPointValid;
        /// <summary>
        /// Pointer position inside the header control at the moment the left button went down.
        /// </summary>
        public System.Drawing.Point m_LocPoint;
        public System.Windows.Forms.FormBorderStyle m_FormBorderStyle;

        protected override void WndProc(ref Message m)
        {

            // OnMsgApp always returns false, so every message reaches the normal form window
            // procedure.
            if (false == OnMsgApp(m))
            {
                base.WndProc(ref m);
            }          
            return;
        }

        /// <summary>
        /// Matches the dialog to the desktop colour on the newer window design. It copies the
        /// screen area under the form and under btnChangeSymmSystem into memory bitmaps, samples
        /// the pixel at (10,10) of each, and uses these samples as back colours and their lightened
        /// versions as fore colours.
        /// </summary>
        unsafe public void SetWindows10Style(HWND__ *hwnd)
        {

            HDC__*  hdc, hdc2;
            double  dbAspect;
            int     nWidthD, nHeightD, xD, yD;
            HBITMAP__* hBmp1P;
            HBITMAP__* hBmpBtn;
            uint ulPixel;
            uint ulShade;
            System.Drawing.Color color1, color2;
            HWND__* shWnd;

            // The caller must set m_bNewLogonDesign before the form is shown, or no restyling
            // takes place.
            if (!m_bNewLogonDesign)
            {
                return;
            }

            if (false == Module1.IsNewWindowDesign(m_pLSOwner))
            {

            }
            else
            {
                // Size and location are in logical units and are scaled below to the pixels the
                // shell window's DC uses.
                nWidthD         = Size.Width;
                nHeightD        = Size.Height;
                xD              = Location.X;
                yD              = Location.Y;
                shWnd           = Module1.GetShellWindow();
                

                // A scale below 1.0 for this window is not used; the scale from
                // GetWindowScale(null) is taken instead.
                dbAspect        = Module1.GetWindowScale(hwnd);
                if(dbAspect < 1.0)
                {
                    dbAspect    = Module1.GetWindowScale(null);
                }

                // For example, a 400 x 300 form at (100, 50) with a scale of 1.5 gives a 600 x 450
                // capture taken from (150, 75).
                nWidthD         = (int)((double)nWidthD * dbAspect);
                nHeightD        = (int)((double)nHeightD * dbAspect);
                xD              = (int)((double)xD * dbAspect);
                yD              = (int)((double)yD * dbAspect);


                // The desktop is read through the shell window's DC, and a memory DC plus a bitmap
                // of the scaled form size receive the copy.
                hdc             = Module1.GetDC(shWnd);      
                hdc2 = null;
                if (null != hdc)
                {
                    hdc2 = Module1.CreateCompatibleDC(hdc);
                }

                hBmp1P = null;
                if (null != hdc)
                    hBmp1P = Module1.CreateCompatibleBitmap(hdc, nWidthD, nHeightD);

                // If the DC, the memory DC or the bitmap could not be created, the form keeps its
                // designer colours.
                if ((null == hdc) || (null == hdc2) || (null == hBmp1P))
                {
                    
                }
                else
                {
                    if (!m_bWin10StyleActive)
                    {
                        m_bWin10StyleActive = true;
                    }
                    // For Win10: Must force this values...
					// very important Win10
                    this.FormBorderStyle        = System.Windows.Forms.FormBorderStyle.FixedSingle;
                    // With an empty Text, FixedSingle and no control box, the system caption
                    // carries no title or buttons; lblTitle and btnClose in the tool strip take
                    // over these roles.
                    this.Text                   = "";
                    if(this.ControlBox == true)
                    {
                        this.ControlBox         = false;
                    }

					this.MaximizeBox			= false;
					this.MinimizeBox            = false;                

                    Module1.SelectObject(hdc2, hBmp1P);
                    // 0x00CC0020 is the SRCCOPY raster operation: a plain copy of the screen
                    // pixels under the form into hBmp1P.
                    Module1.BitBlt(hdc2, 0, 0, nWidthD, nHeightD, hdc, xD, yD, 0x00CC0020);

                    
                    // A single pixel 10 pixels in from the form's top-left corner stands for the
                    // whole background colour.
                    ulPixel                     = Module1.GetPixel(hdc2, 10, 10);
                    color1                      = System.Drawing.ColorTranslator.FromWin32((int)ulPixel);

                    // The form, the tool strip and both dark header panels all get this sampled
                    // colour.
                    this.BackColor              = color1;

                    toolStrip.BackColor         = color1;
                    pnlInfoHeader.BackColor     = color1;
                    pnlInfoButton.BackColor     = color1;

                    btnChangeSymmSystem.FlatStyle   = System.Windows.Forms.FlatStyle.Flat;
                    btnChangeSymmSystem.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                    btnChangeSymmSystem.FlatAppearance.BorderSize =1;

                    // A second, button-sized capture is taken at the form's scaled origin plus the
                    // button's unscaled offset within the form.
                    nWidthD                     = btnChangeSymmSystem.Size.Width;
                    nHeightD                    = btnChangeSymmSystem.Size.Height;
                                       
                    // Selecting hBmpBtn into hdc2 swaps out hBmp1P, which stays alive until it is
                    // deleted further down.
                    hBmpBtn                     = Module1.CreateCompatibleBitmap(hdc, nWidthD, nHeightD);
                    Module1.SelectObject(hdc2, hBmpBtn);
                    Module1.BitBlt(hdc2, 0, 0, nWidthD, nHeightD, hdc, xD + btnChangeSymmSystem.Location.X, yD + btnChangeSymmSystem.Location.Y, 0x00CC0020);

                    ulPixel                     = Module1.GetPixel(hdc2, 10, 10);
                    // The button sample becomes the back colour of the flat buttons. The result of
                    // Module1.LightenColor(sample, 186) becomes the fore colour of the text in the
                    // header and button panels.
                    ulShade                     = Module1.LightenColor(ulPixel, 186);
                    color1                      = System.Drawing.ColorTranslator.FromWin32((int)ulPixel);
                    color2                      = System.Drawing.ColorTranslator.FromWin32((int)ulShade);
                    btnChangeSymmSystem.BackColor = color1;
                    btnChangeSymmSystem.ForeColor = color2;
                    if (null != hBmpBtn)
                    {
                        Module1.DeleteObject(hBmpBtn);
                    }
                    hBmpBtn = null;

                    

                    // Setup other elements
                    btnClose.BackColor  = System.Drawing.Color.Transparent;
                    btnClose.ForeColor  = color2;

                    // Ok Button
                    btnOk.FlatStyle  = System.Windows.Forms.FlatStyle.Flat;
                    btnOk.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                    btnOk.FlatAppearance.BorderSize = 1;
                    btnOk.BackColor = color1;
                    btnOk.ForeColor = color2;

                    // Cancel Button
                    btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    btnCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
                    btnCancel.FlatAppearance.BorderSize = 1;
                    btnCancel.BackColor = color1;
                    btnCancel.ForeColor = color2;

                    lblTitle.ForeColor		= color2;
                    lblInfo.ForeColor		= color2;
                    stPassword.ForeColor	= color2;
                    chkUseScrambler.ForeColor	= color2;

                    lblTitle.BackColor						= color1;

                    btnPasswortSichtbar.ForeColor	= color2;
                    btnExtKeybd.ForeColor             = color2;

                    btnClose.ForeColor					= color2;

                    btnOk.ForeColor							= color2;
                    btnCancel.ForeColor						= color2;

                    btnChangeSymmSystem.ForeColor			= color2;

                    // The text-panel controls keep their own back colour, so their fore colour is
                    // derived from stPassword.BackColor and not from the desktop sample,
                    // overriding the color2 set above.
                    color1									= stPassword.BackColor;
                    ulPixel									= (uint)color1.ToArgb();
                    ulPixel									= Module1.LightenColor(ulPixel, 186);

                    color1									= System.Drawing.ColorTranslator.FromWin32((int)ulPixel);

                    stPassword.ForeColor       = color1;
                    chkUseScrambler.ForeColor	= stPassword.ForeColor;
                    btnPasswortSichtbar.ForeColor	= stPassword.ForeColor;
                    btnExtKeybd.ForeColor			= stPassword.ForeColor;
                    

                    // GDI cleanup in reverse order: the capture bitmap, then the memory DC, then
                    // the screen DC taken with GetDC.
                    if (null != hBmp1P)
                    {
                        Module1.DeleteObject(hBmp1P);
                    }

                    hBmp1P = null;

                    if (null != hdc2)
                    {
                        Module1.DeleteDC(hdc2);
                    }
                    hdc2 = null;

                    if (null != hdc)
                    {
                        Module1.ReleaseDC(null, hdc);
                    }
                    hdc = null;

                     
                }               
            }
        }

        /// <summary>
        /// The attribute lets the catch below also see corrupted-state exceptions on .NET
        /// Framework. The method reports failure by returning false instead of throwing.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool LSInitializeComponent()
        {
            bool flag = true;

            try
            {
                InitializeComponent();
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        #region Event Handle


        /// <summary>
        /// Only records the outcome. GUIDlgPassword_FormClosing decides whether the form really
        /// closes and copies the password.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            this.m_LSEvent = tag_TLSEvent.LSEVENT_OK;
            Close();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without any check, and FormClosing sets m_bGlobalAbort from this
            // value.
            m_LSEvent = tag_TLSEvent.LSEVENT_CANCEL;
            Close();
        }

        /// <summary>
        /// Called from Dispose(true) before base.Dispose. Each native pointer is freed only when
        /// set and then set to null, so a repeated call does not free it again.
        /// </summary>
        unsafe void ReleaseResources()
        {
            if (null != m_pszScramblePass)
            {
                Module1.FreeString(m_pszScramblePass);
            }
            m_pszScramblePass = null;

            if (null != m_pProductID)
            {
                Module1.FreeString(m_pProductID);
            }
            m_pProductID = null;

            if (null != m_pUsrNam)
            {
                Module1.FreeString(m_pUsrNam);
            }
            m_pUsrNam = null;

            if (null != m_pLSOwner)
            {
                Module1.ReleaseOwner(m_pLSOwner);
            }
            m_pLSOwner = null;

            if (null != m_pLSUserConfig)
            {
                // The native configuration and skin objects are deleted through Module1.delete
                // together with a byte size per object type.
                Module1.delete(m_pLSUserConfig, 732uL);
            }
            m_pLSUserConfig = null;

            if (null != m_pLSSkin)
            {
                Module1.delete(m_pLSSkin, 200uL);
            }
            m_pLSSkin = null;

            // Disposes the timers and the tool tip created on this container in
            // InitializeComponent.
            if (components != null)
            {
                components.Dispose();
            }
        }

        // No application message of its own to handle: the window procedure goes on.
        bool OnMsgApp(Message m)
        {
            return false;
        }

        private void GUIDlgPassword_Load(object sender, EventArgs e)
        {
            // Keeps the designer border style before SetWindows10Style may change it to
            // FixedSingle.
            m_FormBorderStyle = FormBorderStyle;
            // Room for the terminating zero of the caller's buffer
            if (m_dwPasswordSize > 0)
            {
                // For example, m_dwPasswordSize 65 allows 64 characters, which still fit with the
                // zero byte that FormClosing appends.
                edtPassword.MaxLength = (int)m_dwPasswordSize - 1;
            }
            // '#' masks the text while the scrambler is on and '*' while it is off.
            // btnPasswortSichtbar_Click relies on these two values to tell the states apart.
            edtPassword.PasswordChar = m_bScrambler ? '#' : '*';
            chkUseScrambler.Checked = m_bScrambler;
            // m_bNoScrambler hides the check box, but a scrambler preset through m_bScrambler
            // stays active.
            chkUseScrambler.Visible = !m_bNoScrambler;
            // The eight picture buttons are shown only while the scrambler is on.
            pnlInput.Visible = m_bScrambler;
            // Arms the scrambler so that the first key press in edtPassword starts tmrScrambler.
            m_bStartScrambler = true;
        }

        private void GUIDlgPassword_Shown(object sender, EventArgs e)
        {
            // Restyling waits for the first tmrStartUp tick, so the form already has its handle
            // and on-screen position when the desktop is sampled.
            tmrStartUp.Enabled = true;
            m_bChkUseScramblerOK = false;
        }

        private unsafe void GUIDlgPassword_Activated(object sender, EventArgs e)
        {
            // The visible title is the tool-strip label, so it is refreshed from Text on each
            // activation.
            lblTitle.Text = Text;
            toolTip.SetToolTip(btnPasswortSichtbar, new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner)));
            // Only the first activation moves the focus. Later activations, for example after the
            // on-screen keyboard, leave the focus where it is.
            if (!m_bStartUpTimer)
            {
                m_bStartUpTimer = true;
                edtPassword.Focus();
            }
        }

        private unsafe void tmrStartUp_Tick(object sender, EventArgs e)
        {
            // One-shot timer: disabling it first makes the restyling run only once.
            tmrStartUp.Enabled = false;
            SetWindows10Style((HWND__*)Handle.ToPointer());
            // On the newer window design, tmrTopMost starts toggling TopMost every 1000 ms.
            tmrTopMost.Enabled = Module1.IsNewWindowDesign(m_pLSOwner);
            edtPassword.Focus();
            m_bChkUseScramblerOK = true;
        }

        /// <summary>
        /// Runs for every close path. An OK with an empty box is refused; otherwise the timers
        /// stop, the outcome flags are set, and on OK the text is copied into m_pPassword.
        /// </summary>
        private unsafe void GUIDlgPassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            sbyte* pPassword;
            byte[] password;
            uint i;

            if (m_LSEvent == tag_TLSEvent.LSEVENT_OK && edtPassword.TextLength == 0)
            {
                // An empty password is no password: the dialog stays open
                e.Cancel = true;
                // Resetting the event stops a later close, for example through btnClose, from
                // still counting as OK.
                m_LSEvent = tag_TLSEvent.LSEVENT_NONE;
                edtPassword.Focus();
                return;
            }

            // All three timers stop so that none fires on a closing form.
            tmrScrambler.Enabled = false;
            tmrStartUp.Enabled = false;
            tmrTopMost.Enabled = false;

            m_bRetVal = false;
            m_bGlobalAbort = m_LSEvent == tag_TLSEvent.LSEVENT_CANCEL;
            if (m_LSEvent == tag_TLSEvent.LSEVENT_OK)
            {
                m_bRetVal = true;
                if (null != m_pPassword && m_dwPasswordSize > 0)
                {
                    // The text is converted to a temporary ANSI copy in unmanaged memory, and at
                    // most m_dwPasswordSize - 1 bytes are copied from it.
                    pPassword = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(edtPassword.Text);
                    i = 0;
                    // For example, with m_dwPasswordSize 8 and the text "abcdefghij", bytes 0..6
                    // get "abcdefg" and m_pPassword[7] gets the zero.
                    while (i < m_dwPasswordSize - 1 && pPassword[i] != 0)
                    {
                        m_pPassword[i] = pPassword[i];
                        i++;
                    }
                    m_pPassword[i] = 0;
                    // The temporary copy is overwritten with zeros before it is freed, so the
                    // plain text does not stay in the freed block.
                    Module1.memset(pPassword, 0, Module1.strlen(pPassword));
                    Marshal.FreeHGlobal((IntPtr)(void*)pPassword);
                    pPassword = null;
                }
            }
            // The text box is filled with asterisks so the typed password no longer stays in the
            // control.
            edtPassword.Text = "**************************************************";
        }

        private void edtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter and 27 is Escape: they act as the OK and Cancel buttons.
            if (e != null && e.KeyValue == 13)
            {
                btnOk_Click(sender, null);
            }
            else if (e != null && e.KeyValue == 27)
            {
                btnCancel_Click(sender, null);
            }
            else if (true == m_bScrambler &&
                     m_bStartScrambler == true &&
                     tmrScrambler.Enabled == false)
            {
                m_bRestartTimer     = true;
                m_bStartScrambler   = false;
                tmrScrambler.Enabled = m_bScrambler;
            }
        }

        private void chkUseScrambler_Click(object sender, EventArgs e)
        {
            // Both scrambler flags follow the check box, and tmrScrambler_Tick needs both to be
            // true.
            m_bScrambler        = chkUseScrambler.Checked;
            m_bScramblerActiv   = m_bScrambler;
            pnlInput.Visible    = m_bScrambler;
            // A PasswordChar of '\0' means the password is shown in plain text; that state is kept
            // and only the mask character changes.
            if (edtPassword.PasswordChar != '\0')
            {
                edtPassword.PasswordChar = m_bScrambler ? '#' : '*';
            }
            // Turning the scrambler off goes through edtPassword_Leave, which stops the timer and
            // re-arms m_bStartScrambler.
            if (!m_bScrambler)
            {
                edtPassword_Leave(sender, e);
            }
            edtPassword.Focus();
        }

        // The other symmetric system (smart card) is wanted: close without a password and without aborting
        private void btnChangeSymmSystem_Click(object sender, EventArgs e)
        {
            // With LSEVENT_NONE, FormClosing sets neither m_bRetVal nor m_bGlobalAbort and copies
            // no password.
            m_LSEvent = tag_TLSEvent.LSEVENT_NONE;
            Close();
        }

        // The on-screen keyboard of Windows
        private unsafe void btnExtKeybd_Click(object sender, EventArgs e)
        {
            // XLS_Open gets a temporary ANSI copy of the program name, which is freed right after
            // the call.
            sbyte* pOsk = (sbyte*)(void*)Marshal.StringToHGlobalAnsi("osk.exe");
            Module1.XLS_Open(m_pLSOwner, pOsk, false);
            Marshal.FreeHGlobal((IntPtr)(void*)pOsk);
            // The button took the focus, so it goes back to the password box.
            edtPassword.Focus();
        }

        private unsafe void btnPasswortSichtbar_Click(object sender, System.EventArgs e)
        {
            string szTip;
            // Set new temp scrambler status for pw text field
                        
            szTip = null;

            // Cycles the mask: '\0' (plain) goes back to '#' or '*' depending on the scrambler,
            // and '*', '#' or any other mask becomes plain. The tool tip always names the next
            // action.
            switch (edtPassword.PasswordChar)
            {
                // First hide Password Field
                case '\0':
                    
                    // Set original Status back
                    if (true == m_bScrambler)
                    {
                        edtPassword.PasswordChar = '#';
                    }
                    else
                    {
                        edtPassword.PasswordChar = '*';
                    }

                    // The tool tip names the action the next click performs: showing the password
                    // in plain text.
                    szTip = new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
                    toolTip.SetToolTip(this.btnPasswortSichtbar, szTip);

                    szTip = null;

                    break;

                // Setze als klar lesbar
                case '*':
                    edtPassword.PasswordChar = '\0';

                    // Nach Tootltip umschalten
                    szTip = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                    toolTip.SetToolTip(this.btnPasswortSichtbar, szTip);

                    szTip = null;

                    break;
                
                // Ungültiger PW Wert
                default:

                    // '#' from an active scrambler lands here as well, so the password is shown in
                    // plain text.
                    edtPassword.PasswordChar = '\0';

                    szTip = new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                    toolTip.SetToolTip(this.btnPasswortSichtbar, szTip);

                    szTip = null;
                    
                    break;
            }

            edtPassword.Focus();
                        
        }



        #endregion
 

        /// <summary>
        /// Scramble Timer
        /// </summary>
        private unsafe void tmrScrambler_Tick(object sender, EventArgs e)
        {

            // Disabled at the start of the tick so no tick can overlap this one. The end of the
            // method decides whether the timer runs on.
            tmrScrambler.Enabled = false;
                        
            // A scramble is tried only when the scrambler is on and active, this is the chosen
            // tick, and the password box has the focus.
            if (m_bScrambler &&
                m_bScramblerActiv &&
                m_dwScrambleCount == m_dwScrambleCode &&
                edtPassword.Focused)
            {
                uint ulRefVal;
                sbyte* pszAutoScramble;
                IntPtr iP;
                IntPtr iGUIDlgPw;

                bool bOK = false;

                // The draw is kept only in the three ranges below. Any other value skips this
                // round, and the counter and tick are drawn anew below.
                ulRefVal = (uint)Module1.FLS_GetRandom(128);
                if ( (ulRefVal >= 0x30 && ulRefVal <= 0x39) ||      // 0 .. 9
                     (ulRefVal >= 0x41 && ulRefVal <= 0x5A) ||      // A .. Z
                     (ulRefVal >= 0x60 && ulRefVal <= 0x6F) )       // ` .. o
                {
                    m_dwScrambleCode = ulRefVal;
                    bOK = true;                    
                }

                if (true == bOK)
                {
                    pszAutoScramble = (sbyte*)(void*)(IntPtr)Marshal.StringToHGlobalAnsi(edtPassword.Text);
                    if (null != pszAutoScramble &&
                        m_bScrambler &&
                        Module1.strlen(pszAutoScramble) < ((uint)edtPassword.MaxLength >> 2))
                    {
                        iGUIDlgPw = this.Handle;
                        // ScrambleKey is called only while this dialog is the active window. Its
                        // result is kept in m_bMemScbler until the next key-up.
                        if (Module1.GetActiveWindow() == iGUIDlgPw.ToPointer())
                        {
                            iP = edtPassword.Handle;
                            m_bMemScbler = Module1.ScrambleKey((HWND__*)iP.ToPointer(), (ushort)m_dwScrambleCode, true);
                        }

                    }
                    else
                    {
                        // Once the text is too long, m_bRestartTimer is cleared, so the timer
                        // stops at the end of this tick until it is armed again.
                        if (true == m_bRestartTimer)
                        {
                            m_bRestartTimer = false;
                        }
                    }

                    Marshal.FreeHGlobal((IntPtr)(void*)pszAutoScramble);
                    pszAutoScramble = null;
                }
                // After a try, the counter restarts and a new tick number from FLS_GetRandom(5) is
                // chosen.
                m_dwScrambleCount = 0;
                m_dwScrambleCode = (uint)Module1.FLS_GetRandom(5);
            }

            // The counter runs 0,1,2,3,4,5,0,... At 50 ms per tick, a full cycle takes about 300
            // ms.
            if (m_dwScrambleCount < 5)
            {
                m_dwScrambleCount++;
            }
            else
            {
                m_dwScrambleCount = 0;
            }

            // The timer keeps running only while m_bRestartTimer and m_bScrambler are both set.
            if (true == m_bRestartTimer &&
                true == m_bScrambler)
            {
                tmrScrambler.Enabled = true;
            }
            else
            {
                tmrScrambler.Enabled = false;
            }
        }


        private void edtPassword_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A released key ends the wait in edtPassword_Leave that depends on m_bMemScbler.
            if (m_bMemScbler)
            {
                m_bMemScbler = false;
            }
        }

        private void edtPassword_Leave(object sender, System.EventArgs e)
        {

            // Stops the scrambler and re-arms it, so the next key press in the box starts it
            // again.
            m_bRestartTimer     = false;
            m_bStartScrambler   = true;
            tmrScrambler.Enabled = false;



            // Waits in 100 ms steps, while still processing window messages, until a key-up clears
            // m_bMemScbler. The UI stays inside this loop until then.
            while (m_bMemScbler) { Application.DoEvents(); Module1.XLS_Sleep(100); }
            return;
        }


        /// <summary>
        /// Each picture enters a fixed sequence of three key pairs into the password box. The
        /// scrambler is paused while the keys are posted and restarted afterwards under the same
        /// rules as a key press.
        /// </summary>
        private unsafe void imgPass1_Click(object sender, EventArgs e)
        {
            bool    bScrambler;
            IntPtr  iP;

            bScrambler = m_bScrambler;

            // The focus goes to the box first, so that the edtPassword_Leave call below runs and
            // the later restart check sees a focused box.
            if (!edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            // All eight pictures are disabled, so no second click can start while this sequence
            // runs.
            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            // Clearing m_bScrambler makes any tick that still arrives stop the timer instead of
            // scrambling the posted keys.
            m_bScrambler = false;

            if (edtPassword.Focused) { edtPassword_Leave(sender, e); }

            
            iP = edtPassword.Handle;
            // Messages 256 and 257 are WM_KEYDOWN and WM_KEYUP. PostMessageW only queues them, so
            // the box handles them after this handler returns to the message loop.
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 72UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 106UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 33UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 32UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 57UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 42UL, 0L);
            Module1.XLS_Sleep(100u);

            // Check again after our work, do this only if we are inside the GUIDlgPw
            m_bScrambler = bScrambler;
            if (true == m_bScrambler &&
                edtPassword.Focused == true &&
                m_bStartScrambler == true  &&
                tmrScrambler.Enabled == false)
            {
                m_bRestartTimer     = true;
                m_bStartScrambler   = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Module1.XLS_Sleep(100u);

            // The pictures are enabled again only after the final pause, ending the lock set at
            // the start.
            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same pause, post and restart sequence as imgPass1_Click, with this picture's own three
        /// key pairs.
        /// </summary>
        private unsafe void imgPass2_Click(object sender, System.EventArgs e)
        {
            bool bScrambler;
            IntPtr  iP;

            bScrambler = m_bScrambler;

            if (!edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            // Stops the running timer and waits on m_bMemScbler before posting, as in
            // imgPass1_Click.
            if (edtPassword.Focused) { edtPassword_Leave(sender, e); }
            
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 98UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 73UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 64UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 114UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 41UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 43UL, 0L);
            Module1.XLS_Sleep(100u);

            // The saved scrambler state comes back before the restart check, as in imgPass1_Click.
            m_bScrambler = bScrambler;
            if (true == m_bScrambler &&
                edtPassword.Focused == true &&
                m_bStartScrambler == true  &&
                tmrScrambler.Enabled == false)
            {
                m_bRestartTimer     = true;
                m_bStartScrambler   = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Module1.XLS_Sleep(100u);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same sequence as imgPass1_Click; only the key values posted differ.
        /// </summary>
        private unsafe void imgPass3_Click(object sender, System.EventArgs e)
        {
            bool    bScrambler;
            IntPtr  iP;

            bScrambler = m_bScrambler;

            if (!edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused) { edtPassword_Leave(sender, e); }
            
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 104UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 110UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 100UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 40UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 45UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 36UL, 0L);
            Module1.XLS_Sleep(100u);

            // The restart needs the focus still on the box and m_bStartScrambler re-armed by the
            // earlier Leave call.
            m_bScrambler = bScrambler;
            if (true == m_bScrambler &&
                edtPassword.Focused == true &&
                m_bStartScrambler == true  &&
                tmrScrambler.Enabled == false)
            {
                m_bRestartTimer     = true;
                m_bStartScrambler   = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Module1.XLS_Sleep(100u);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same sequence as imgPass1_Click, with the fourth picture's key pairs.
        /// </summary>
        private unsafe void imgPass4_Click(object sender, System.EventArgs e)
        {
            bool bScrambler;
            IntPtr  iP;

            bScrambler = m_bScrambler;

            if (!edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused) { edtPassword_Leave(sender, e); }
            
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 87UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 100UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 61UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 51UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 60UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 52UL, 0L);
            Module1.XLS_Sleep(100u);

            // Restores the saved state and restarts the timer under the same conditions as
            // edtPassword_KeyDown.
            m_bScrambler = bScrambler;
            if (true == m_bScrambler &&
                edtPassword.Focused == true &&
                m_bStartScrambler == true  &&
                tmrScrambler.Enabled == false)
            {
                m_bRestartTimer     = true;
                m_bStartScrambler   = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Module1.XLS_Sleep(100u);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same sequence as imgPass1_Click, with the fifth picture's key pairs.
        /// </summary>
        private unsafe void imgPass5_Click(object sender, System.EventArgs e)
        {
            bool    bScrambler;
            IntPtr  iP;

            bScrambler = m_bScrambler;

            if (!edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused) { edtPassword_Leave(sender, e); }
            
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 120UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 103UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 33UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 97UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 124UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 121UL, 0L);
            Module1.XLS_Sleep(100u);

            m_bScrambler = bScrambler;
            if (true == m_bScrambler &&
                edtPassword.Focused == true &&
                m_bStartScrambler == true  &&
                tmrScrambler.Enabled == false)
            {
                m_bRestartTimer     = true;
                m_bStartScrambler   = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Module1.XLS_Sleep(100u);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }


        /// <summary>
        /// Same sequence as imgPass1_Click, with the sixth picture's key pairs.
        /// </summary>
        private unsafe void imgPass6_Click(object sender, System.EventArgs e)
        {
            bool    bScrambler;
            IntPtr  iP;
    
            bScrambler = m_bScrambler;

            if (!edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused) { edtPassword_Leave(sender, e); }

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 58UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 107UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 59UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 97UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 49UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 118UL, 0L);
            Module1.XLS_Sleep(100u);

            m_bScrambler = bScrambler;
            if (true == m_bScrambler &&
                edtPassword.Focused == true &&
                m_bStartScrambler == true  &&
                tmrScrambler.Enabled == false)
            {
                m_bRestartTimer     = true;
                m_bStartScrambler   = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Module1.XLS_Sleep(100u);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same sequence as imgPass1_Click, with the seventh picture's key pairs.
        /// </summary>
        private unsafe void imgPass7_Click(object sender, System.EventArgs e)
        {
            bool    bScrambler;
            IntPtr  iP;

            bScrambler = m_bScrambler;

            if (!edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused) { edtPassword_Leave(sender, e); }
            
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 73UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 90UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 63UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 97UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 96UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 110UL, 0L);
            Module1.XLS_Sleep(100u);

            m_bScrambler = bScrambler;
            if (true == m_bScrambler &&
                edtPassword.Focused == true &&
                m_bStartScrambler == true  &&
                tmrScrambler.Enabled == false)
            {
                m_bRestartTimer     = true;
                m_bStartScrambler   = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Module1.XLS_Sleep(100u);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same sequence as imgPass1_Click, with the eighth picture's key pairs.
        /// </summary>
        private unsafe void imgPass8_Click(object sender, System.EventArgs e)
        {
            bool bScrambler;
            IntPtr  iP;

            // Erstmal Scrambling anhalten
            bScrambler = m_bScrambler;

            if (!edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused) { edtPassword_Leave(sender, e); }
                       
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 67UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 114UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 18446744073709551527UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 32UL, 0L);
            Module1.XLS_Sleep(100u);

            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 256u, 40UL, 0L);
            iP = edtPassword.Handle;
            Module1.PostMessageW((HWND__*)iP.ToPointer(), 257u, 80UL, 0L);
            Module1.XLS_Sleep(100u);

            // Restores the saved state before the restart check, exactly as the other seven
            // picture handlers do.
            m_bScrambler = bScrambler;
            if (true == m_bScrambler &&
                edtPassword.Focused == true &&
                m_bStartScrambler == true  &&
                tmrScrambler.Enabled == false)
            {
                m_bRestartTimer     = true;
                m_bStartScrambler   = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Module1.XLS_Sleep(100u);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        private void edtPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e != null)
            {
                // Enter is handled in edtPassword_KeyDown. Marking its character as handled keeps
                // the text box from processing it.
                if('\r' == e.KeyChar)
                {
                    e.Handled = true;
                }           
            }
        }



        /// <summary>
        /// Shared by the header panel, the tool strip and the title label. A left press records
        /// where in that control the pointer grabbed the header.
        /// </summary>
        private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                m_LocPoint = e.Location;
                m_bLocPointValid = true;
            }
        }

        private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
        {
            
            if (m_bLocPointValid && e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
            {       
                // The header moves with the form, so the pointer's position inside it drifts by
                // exactly the distance still to move. For example, a press at (50,10) and a move
                // to (58,12) shift the form 8 right and 2 down.
                this.Left   = this.Left + (e.Location.X - m_LocPoint.X);
                this.Top    = this.Top  + (e.Location.Y - m_LocPoint.Y);               
            }
        }

        /// <summary>
        /// The caption close button has the same effect as Cancel, so it also sets m_bGlobalAbort.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            btnCancel_Click(sender, e);
        }

        /// <summary>
        /// Wired in the designer. A double click on the tool strip does nothing.
        /// </summary>
        private void toolStrip_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            
        }

        private void lblTitle_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void GUIDlgPassword_Deactivate(object sender, EventArgs e)
        {
            // Losing activation ends any header drag; a new left press is needed to move the form
            // again.
            m_bLocPointValid    = false;
        }

        /// <summary>
        /// Flips TopMost on every tick (1000 ms) while the newer design is active. Each tick then
        /// blocks the UI thread for another 100 ms.
        /// </summary>
        private void tmrTopMost_Tick(object sender, EventArgs e)
        {
            if(TopMost == false)
            {
                TopMost = true;
            }
            else
            {
                TopMost = false;
            }

            Module1.XLS_Sleep(100u);
        }



    }
}
