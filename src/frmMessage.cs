/*
 * A message-box style dialog that shows text with one of the MessageBoxButtons sets and returns
 * the chosen DialogResult. The constructor sets the caption from the message type, stores the
 * download URL and button set, and may start an auto-close timer. On Load it localizes the button
 * captions, stretches the form to the parent's width and centers it vertically over the parent, or
 * on the primary screen. It then positions the hidden slot buttons cmd01 to cmd03 and moves the
 * real buttons onto those slots. Clicks, Escape and the timer all end by setting DialogResult and
 * closing.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FolderProtect
{
    public partial class frmMessage : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set in the constructor and read only in Load; when null, the parent-based sizing is
        /// skipped and the screen-centering check decides the position.
        /// </summary>
        private Form parentWnd = default(Form);
        /// <summary>
        /// Shared by Load, which lays out the buttons, and KeyDown, which picks the button Escape
        /// triggers.
        /// </summary>
        private MessageBoxButtons btnType = default(MessageBoxButtons);

        /// <summary>
        /// A dwTimerSec of zero or less, including the default -1, leaves the form open until a
        /// button or Escape closes it.
        /// </summary>
        public frmMessage(Form parent, string szMessage, MessageBoxButtons btnType, clsCommon.main.MessageType msgType, string szDownloadURL = "", System.Drawing.Color? dwBackColor = null, int dwTimerSec = -1)
        {
            // Must run first, because every later step writes to controls the designer creates.
            InitializeComponent();

            initializeStep();

            parentWnd = parent;

            this.btnType = btnType;

            // A message type not matched here gives an empty caption.
            if (msgType == clsCommon.main.MessageType.Information)
                this.Text = clsLang.clsLang.msg_notify;
            else if (msgType == clsCommon.main.MessageType.Warning)
                this.Text = clsLang.clsLang.msg_warning;
            else if (msgType == clsCommon.main.MessageType.Error)
                this.Text = clsLang.clsLang.msg_error;
            else
                this.Text = "";

            lblTitle.Text = szMessage;

            this.szDownloadURL = szDownloadURL;

            if (szDownloadURL.Length>0)
                this.cmdDownload.Visible = true;
            else
                this.cmdDownload.Visible = false; 

            if (dwBackColor != null)
                lblTitle.BackColor = dwBackColor.Value;

            // For example, dwTimerSec 5 gives an Interval of 5000 ms, so the form closes with OK
            // about five seconds after it is shown.
            if (dwTimerSec>0)
            {
                this.tmrClose.Interval = dwTimerSec * 1000;
                this.tmrClose.Enabled = true;
            }
            else
                this.tmrClose.Enabled = false;            
        }

        /// <summary>
        /// Sets the form icon and gives the bottom button panel the shared global background color.
        /// </summary>
        private void initializeStep()
        {
            this.Icon = FolderProtect.Properties.Resources.SecureUSB;
            panBottom.Dock = DockStyle.Bottom;
            panBottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        /// <summary>
        /// Setting DialogResult before Close makes that value the return of ShowDialog; the other
        /// button handlers and the timer follow the same pattern.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void cmdNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void cmdIgnore_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Ignore;
            Close();
        }

        private void cmdRetry_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Retry;
            Close();
        }

        private void frmMessage_Load(object sender, EventArgs e)
        {
            TopMost = true;

            cmdOK.Text = clsLang.clsLang.msg_ok;
            cmdCancel.Text = clsLang.clsLang.msg_cancel;
            cmdYes.Text = clsLang.clsLang.msg_yes;
            cmdNo.Text = clsLang.clsLang.msg_no;
            cmdRetry.Text = clsLang.clsLang.msg_retry;
            cmdIgnore.Text = clsLang.clsLang.msg_ignore;
            cmdAbort.Text = clsLang.clsLang.msg_abort;

            // Parent-based placement is skipped when there is no parent or the parent is
            // minimized.
            if (parentWnd != null &&
                (parentWnd.WindowState != FormWindowState.Minimized) )
            {
                this.Size = new System.Drawing.Size(parentWnd.Size.Width, this.Height);
                // Example: a parent with Top 100 and Height 600, and this form 315 high, gives Y =
                // 100 + 285/2 = 242. If that value is not positive, the parent's Top is used.
                this.Location = new System.Drawing.Point(parentWnd.Left, (parentWnd.Top + (parentWnd.Height - this.Height)/2 > 0)? parentWnd.Top + (parentWnd.Height - this.Height)/2 : parentWnd.Top);

                // If the right or bottom edge reaches or passes the primary screen bounds, the
                // form is centered on the primary screen.
                if ((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width -  (this.Location.X + this.Size.Width)) <= 0 ||
                    (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - (this.Location.Y + this.Size.Height)) <= 0)
                {
                    this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
                        (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
                }
            }

            // Also covers the no-parent case: a position at or above or left of the origin is
            // replaced by centering on the primary screen.
            if (this.Location.X<=0 || this.Location.Y<=0)
            {
                this.Location = new System.Drawing.Point((System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - this.Width) / 2,
                    (System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            }

            // The slots run left to right as cmd03, cmd02, cmd01, with 10-pixel gaps. Example:
            // with a form Width of 910 and 120-wide slots, two buttons give n2 = 250, cmd02.Left =
            // 330 and cmd01.Left = 460.
            switch (btnType)
            {
                case MessageBoxButtons.OK:                                        
                    cmd01.Left = (this.Width - cmd01.Width) / 2;                   
                    
                    break;
                case MessageBoxButtons.OKCancel:
                case MessageBoxButtons.YesNo:
                case MessageBoxButtons.RetryCancel:
                    int n2 = cmd01.Width + cmd02.Width + 10;
                    cmd02.Left = (this.Width - n2) / 2;
                    cmd01.Left = cmd02.Left + cmd02.Width + 10;
                    
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                case MessageBoxButtons.YesNoCancel:
                    int n3 = cmd01.Width + cmd02.Width + cmd03.Width + 10 + 10;
                    cmd03.Left = (this.Width - n3) / 2;
                    cmd02.Left = cmd03.Left + cmd03.Width + 10;
                    cmd01.Left = cmd02.Left + cmd02.Width + 10;                    
                    
                    break;
            }

            // The affirmative button takes the leftmost slot used and the cancel-like button takes
            // cmd01, the rightmost. The first button gets TabIndex 0 and the initial focus or
            // selection.
            switch (btnType) {
				case MessageBoxButtons.OK:
					cmdOK.Left = cmd01.Left;
					cmdOK.Top = cmd01.Top;
                    cmdOK.Visible = true;
					
					break;
				case MessageBoxButtons.OKCancel:
					cmdOK.Focus();	
					
                    cmdOK.TabIndex = 0;
                    cmdCancel.TabIndex = 1;

                    cmdCancel.Left = cmd01.Left;
					cmdCancel.Top = cmd01.Top;
                    cmdCancel.Visible = true;

					cmdOK.Left = cmd02.Left;
					cmdOK.Top = cmd02.Top;
                    cmdOK.Visible = true;
										
					break;
				case MessageBoxButtons.YesNo:
					cmdYes.Focus();
					
                    cmdYes.TabIndex = 0;
                    cmdNo.TabIndex = 1;

                    cmdNo.Left = cmd01.Left;
					cmdNo.Top = cmd01.Top;
                    cmdNo.Visible = true;

					cmdYes.Left = cmd02.Left;
					cmdYes.Top = cmd02.Top;
                    cmdYes.Visible = true;
				
					break;
				case MessageBoxButtons.YesNoCancel:
					cmdYes.Select();
					
                    cmdYes.TabIndex = 0;
                    cmdNo.TabIndex = 1;
                    cmdCancel.TabIndex = 2;

                    cmdCancel.Left = cmd01.Left;
					cmdCancel.Top = cmd01.Top;
                    cmdCancel.Visible = true;

					cmdNo.Left = cmd02.Left;
					cmdNo.Top = cmd02.Top;
                    cmdNo.Visible = true;

                    cmdYes.Left = cmd03.Left;
					cmdYes.Top = cmd03.Top;
                    cmdYes.Visible = true;

					break;
				case MessageBoxButtons.RetryCancel:
					cmdRetry.Focus();
					
                    cmdRetry.TabIndex = 0;
                    cmdCancel.TabIndex = 1;

                    cmdCancel.Left = cmd01.Left;
					cmdCancel.Top = cmd01.Top;
                    cmdCancel.Visible = true;

					cmdRetry.Left = cmd02.Left;
					cmdRetry.Top = cmd02.Top;
                    cmdRetry.Visible = true;
									
					break;
				case MessageBoxButtons.AbortRetryIgnore:
					cmdAbort.Select();
					
                    cmdAbort.TabIndex = 0;
                    cmdRetry.TabIndex = 1;
                    cmdIgnore.TabIndex = 2;

                    cmdIgnore.Left = cmd01.Left;
					cmdIgnore.Top = cmd01.Top;
                    cmdIgnore.Visible = true;

				
					cmdRetry.Left = cmd02.Left;
					cmdRetry.Top = cmd02.Top;
                    cmdRetry.Visible = true;

                    cmdAbort.Left = cmd03.Left;
					cmdAbort.Top = cmd03.Top;
                    cmdAbort.Visible = true;
					
					break;
			}

            // Sizes the label so it keeps equal margins on both sides of the form.
            lblTitle.Width = this.Width - lblTitle.Left * 2;
        }

        /// <summary>
        /// KeyPreview, set in the designer, lets the form see Escape before the focused button
        /// does. Escape maps to OK, Cancel, No, Cancel, Cancel or Ignore, depending on the button
        /// set. It fires only if that button is both enabled and visible.
        /// </summary>
        private void frmMessage_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Escape) {
				switch (btnType) {
					case MessageBoxButtons.OK:
                        if (cmdOK.Enabled && cmdOK.Visible)
                            cmdOK_Click(sender, null);
						break;
					case MessageBoxButtons.OKCancel:
                        if (cmdCancel.Enabled && cmdCancel.Visible)
                            cmdCancel_Click(sender, null);
					
						break;
					case MessageBoxButtons.YesNo:
                        if (cmdNo.Enabled && cmdNo.Visible)
                            cmdNo_Click(sender, null);
					
						break;
					case MessageBoxButtons.YesNoCancel:
                        if (cmdCancel.Enabled && cmdCancel.Visible)
                            cmdCancel_Click(sender, null);
					
						break;
					case MessageBoxButtons.RetryCancel:
                        if (cmdCancel.Enabled && cmdCancel.Visible)
                            cmdCancel_Click(sender, null);
					
						break;
					case MessageBoxButtons.AbortRetryIgnore:
                        if (cmdIgnore.Enabled && cmdIgnore.Visible)
                            cmdIgnore_Click(sender, null);
                    
						break;
				}
			}
		}

        /// <summary>
        /// Filled by the constructor; when it is empty, the Download button stays hidden.
        /// </summary>
        string szDownloadURL = "";
        /// <summary>
        /// Process.Start hands the string to the shell, which opens it with its associated handler,
        /// such as the default browser for a web address.
        /// </summary>
        private void cmdDownload_Click(object sender, EventArgs e)
        {
            if (szDownloadURL.Length > 0)
                System.Diagnostics.Process.Start(szDownloadURL);
        }

        /// <summary>
        /// Fires only when the constructor enabled the timer, and always closes with OK, whatever
        /// the button set.
        /// </summary>
        private void tmrClose_Tick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
