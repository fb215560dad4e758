/*
 * Runs a registration dialog that collects a serial number and, when needed, a five-character
 * re-activation key, and submits them through clsRegister. When the form is first shown, it may
 * run a forced check. It then either fills in a 23-character previous serial passed by the caller,
 * or asks refCommon for a new serial without message boxes. The OK button and the Enter key call
 * CheckRegisterKey, which turns each RegisterType result into a message and reveals the key field
 * on a duplicate serial. On success it stores the serial, and the form closes with
 * DialogResult.OK. Each long call is wrapped in a WaitForm, with controls disabled,
 * Application.DoEvents, and enabled states saved before and restored after.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using clsCommon;
using clsGlobal;
using clsLang;
using clsRegister;

namespace FolderProtect
{
    public class frmRegisterInitial : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Only compared against the exact string "NeedActivation" in the Shown handler; any other
        /// value skips the forced check.
        /// </summary>
        private string szNeedActivation;
        /// <summary>
        /// Read in the Shown handler, where a length of 23 (the full masked form, twenty characters
        /// plus three dashes) means it is shown to the user as an already used serial.
        /// </summary>
        private string szPrevSerialNo;

        /// <summary>
        /// One shared helper instance, used for message boxes, email masking, serial creation and
        /// process handling across all handlers.
        /// </summary>
        private clsCommon.main refCommon = new clsCommon.main();
        
        /// <summary>
        /// InitializeComponent must run first, because InitializeStep and InitializeLanguage write
        /// to controls it creates.
        /// </summary>
        public frmRegisterInitial(string szNeedActivation, string szPrevSerialNo)
        {
            this.szNeedActivation = szNeedActivation;
            this.szPrevSerialNo = szPrevSerialNo;
            InitializeComponent();
            InitializeStep();
            InitializeLanguage();
        }

        private void InitializeStep()
        {
            this.Icon = Properties.Resources.SecureUSB;
            // Set again here, along with the background colour from clsGlobal, so the button strip
            // stays at the bottom whatever the designer values are.
            panBottom.Dock = DockStyle.Bottom;
            panBottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        private void InitializeLanguage()
        {
            // Replaces the designer placeholder texts with strings from clsLang; the title joins
            // two messages with " : ".
            this.Text = clsLang.clsLang.msg_register_window + " : " + clsLang.clsLang.msg_product_secureusb;
            lblSerialNo.Text = clsLang.clsLang.msg_serialno;
            lblPrevSerialNo.Text = clsLang.clsLang.msg_register_prev_serialno;
            lblReActivateKey.Text = clsLang.clsLang.msg_activationkey;
            linkGetSerialNo.Text = clsLang.clsLang.msg_register_getserialno_link;
            linkForgotSerialNo.Text = clsLang.clsLang.msg_register_forgotserialno_link;
            cmdOK.Text = clsLang.clsLang.msg_ok;
            cmdCancel.Text = clsLang.clsLang.msg_cancel;
        }

        /// <summary>
        /// Enabled states saved on a disable call and written back on the next enable call; both
        /// start false, so an enable call without an earlier disable call leaves both buttons
        /// disabled.
        /// </summary>
        bool _OKEnabled;
        bool _CancelEnabled;
        /// <summary>
        /// Callers must pair a false call with a later true call; a second false call in a row
        /// would save the already disabled states and overwrite the real ones.
        /// </summary>
        private void EnableDisableControls_Button(bool bEnabled)
        {
            if (bEnabled == false)
            {
                _OKEnabled = cmdOK.Enabled;
                _CancelEnabled = cmdCancel.Enabled;

                cmdOK.Enabled = false;
                cmdCancel.Enabled = false;
            }
            else
            {
                cmdOK.Enabled = _OKEnabled;
                cmdCancel.Enabled = _CancelEnabled;
            }
        }

        /// <summary>
        /// bIsOK is cleared first, so every early return below reports failure and only the default
        /// branch sets it true.
        /// </summary>
        private void CheckRegisterKey(ref bool bIsOK, bool bForceActivate)
        {
            bIsOK = false;

            // 시리얼번호를 검사한다
            string szInputSerialNo = txtSerialNo.Text.ToUpper();
            string szInputSerialNo_TextMask = txtSerialNo.Value.ToString().ToUpper();
            string szMsg = "";
            string szResult = "";

            // The check uses Value, not Text, and requires 20 characters, one for each A slot in
            // the serial mask, so a partly filled box stops here before any registration call.
            if (szInputSerialNo_TextMask.Length != 20)
            {
                szMsg = clsLang.clsLang.msg_register_input_serialno;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            // 재활성화 암호를 검사한다

            string szReActivateKey_TextMask = "";
            bool bIsDemo = true;
            // The key box is hidden until a duplicate-serial result reveals it, so a first attempt
            // always goes out with an empty key and bIsDemo true.
            if (txtReActivateKey.Visible == true)
            {
                szReActivateKey_TextMask = txtReActivateKey.Text;
                if (txtReActivateKey.Value.ToString() == "")
                {
                    // An empty key box sends five dashes instead of the box text, and bIsDemo
                    // still becomes false.
                    szReActivateKey_TextMask = "-----";
                }
                bIsDemo = false;
            }
            // A forced call from the Shown handler always sends bIsDemo true, even when the key
            // box is visible.
            if (bForceActivate == true) { bIsDemo = true; }


            clsRegister.clsRegister refRegister = new clsRegister.clsRegister();
            clsRegister.clsRegister.RegisterType ret = refRegister.GetProdInformationFromSite(szInputSerialNo,
                szReActivateKey_TextMask, bIsDemo, ref szResult);

            // 결과를 확인 한다           
            switch (ret)
            {
                case clsRegister.clsRegister.RegisterType.Error_Network:
                    // 인터넷 네트워크 장애 인 경우
                    szMsg = clsLang.clsLang.msg_register_network_fail;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return;

                case clsRegister.clsRegister.RegisterType.Error_DB:
                    // 내부 DB 저장오류
                    szMsg = clsLang.clsLang.msg_register_internal_error;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    return;

                case clsRegister.clsRegister.RegisterType.Error_WrongSerialNo:
                    // 시리얼번호 오류
                    szMsg = clsLang.clsLang.msg_register_wrong_serialno;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                    return;

                // The returned szResult is passed through SetEMailMask and put into the message,
                // and the key label and box become visible, so the next OK press sends the key
                // with bIsDemo false.
                case clsRegister.clsRegister.RegisterType.Error_DuplicateSerialNo:
                    // 시리얼번호 중복 (재활성화 암호를 입력받는 필드표시)
                    szResult = refCommon.SetEMailMask(szResult);
                    szMsg = string.Format(clsLang.clsLang.msg_register_duplicate_send_activationkey, szResult);
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);

                    lblReActivateKey.Visible = true;
                    txtReActivateKey.Visible = true;

                    return;

                case clsRegister.clsRegister.RegisterType.Error_WrongReActivateKey:
                    // 재활성화 암호 오류
                    szMsg = clsLang.clsLang.msg_register_wrong_activatekey;
                    refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                    return;
                // Any RegisterType value not listed above counts as success: the Text form of the
                // serial is stored under g_ProductType.
                default:
                    // 정상 등록
                    refRegister.SetSerialNoToRegistry(clsGlobal.clsGlobal.g_ProductType, szInputSerialNo);
                    bIsOK = true;
                    return;
            }
        }                 

        /// <summary>
        /// On success the buttons are left disabled and the form closes; on failure the states
        /// saved by EnableDisableControls_Button are restored.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            bool bIsOK = false;

            WaitForms.WaitForm dlg = new WaitForms.WaitForm();
            dlg.Show(this);
            EnableDisableControls_Button(false);
            // Processes pending messages so the WaitForm and the disabled buttons are painted
            // before the blocking check starts.
            Application.DoEvents();
            CheckRegisterKey(ref bIsOK, false);
            dlg.Dispose();
            if (bIsOK == true)
            {
                clsGlobal.clsGlobal.g_IsCheckedRegister = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                EnableDisableControls_Button(true);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            string szMsg = clsLang.clsLang.msg_register_cancel;

            DialogResult ret = refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify);
            if (ret != DialogResult.Yes)
            {
                return;
            }

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void frmRegisterInitial_Load(object sender, EventArgs e)
        {

            if (clsGlobal.clsGlobal.g_SerialNo != "")
            {
                txtSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
            }

            txtSerialNo.SelectionStart = 0;
            txtReActivateKey.SelectionStart = 0;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form gets these keys before the focused
        /// control. The handlers are called with null event args, which neither of them reads.
        /// </summary>
        private void frmRegisterInitial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && cmdCancel.Enabled == true && cmdCancel.Visible == true)
            {
                cmdCancel_Click(sender, null);
            }

            if (e.KeyCode == Keys.Return && cmdOK.Enabled == true && cmdOK.Visible == true)
            {
                cmdOK_Click(sender, null);
            }
        }

        private void linkGetSerialNo_Click(object sender, EventArgs e)
        {
            bool bDisplayMsgBox = true;
            GetSerialNo(bDisplayMsgBox);
            return;
        }

        /// <summary>
        /// Saves the enabled state of six controls, disables them while CreateSerialNoFromServer
        /// runs, and restores them either way. After a success started from the link, with
        /// isDisplayMsgBox true, linkGetSerialNo stays disabled. Returns whether a serial was
        /// received.
        /// </summary>
        private bool GetSerialNo(bool isDisplayMsgBox)
        {
            bool bRet = false;
            WaitForms.WaitForm dlg = new WaitForms.WaitForm();
            dlg.Show(this);

            bool origTxtSerialNoEnabled = txtSerialNo.Enabled;
            bool origTxtReActivateKeyEnabled = txtReActivateKey.Enabled;
            bool origLinkGetSerialNoEnabled = linkGetSerialNo.Enabled;
            bool origLinkForgotSerialNoEnabled = linkForgotSerialNo.Enabled; 

            bool origOKButtonEnabled = cmdOK.Enabled;
            bool origCancelButtonEnabled = cmdCancel.Enabled;

            txtSerialNo.Enabled = false;
            txtReActivateKey.Enabled = false;
            linkGetSerialNo.Enabled = false;
            linkForgotSerialNo.Enabled = false;

            cmdOK.Enabled = false;
            cmdCancel.Enabled = false;
            
            Application.DoEvents();

            string szSerialNo = "";
            if (refCommon.CreateSerialNoFromServer(isDisplayMsgBox, this, ref szSerialNo) == true)
            {
                // Only a successful call writes into the serial box; on failure the box keeps its
                // current text.
                txtSerialNo.Text = szSerialNo;

                txtSerialNo.Enabled = origTxtSerialNoEnabled;
                txtReActivateKey.Enabled = origTxtReActivateKeyEnabled;

                if (isDisplayMsgBox)
                {
                    linkGetSerialNo.Enabled = false;
                }
                else
                {
                    linkGetSerialNo.Enabled = origLinkGetSerialNoEnabled;
                }
                linkForgotSerialNo.Enabled = origLinkForgotSerialNoEnabled;

                cmdOK.Enabled = origOKButtonEnabled;
                cmdCancel.Enabled = origCancelButtonEnabled;

                bRet = true;
            }
            else
            {
                txtSerialNo.Enabled = origTxtSerialNoEnabled;
                txtReActivateKey.Enabled = origTxtReActivateKeyEnabled;
                linkGetSerialNo.Enabled = origLinkGetSerialNoEnabled;
                linkForgotSerialNo.Enabled = origLinkForgotSerialNoEnabled;

                cmdOK.Enabled = origOKButtonEnabled;
                cmdCancel.Enabled = origCancelButtonEnabled;

                bRet = false;
            }


            dlg.Dispose();

            return bRet;

        }

        /// <summary>
        /// Shared by both masked boxes. When the value is shorter than the mask string, caret
        /// placement is posted with BeginInvoke so it runs after the current focus handling,
        /// clearing the selection and pulling the caret back to the end of the value. For example,
        /// with a value of "ABC" and the caret at 10, the caret moves to 3.
        /// </summary>
        private void txtSerialNo_Enter(object sender, EventArgs e)
        {
            Telerik.WinControls.UI.RadMaskedEditBox objMaskControl = (Telerik.WinControls.UI.RadMaskedEditBox)sender;
            if(objMaskControl.Value.ToString().Length < objMaskControl.Mask.Length)
            {
                this.BeginInvoke((MethodInvoker)delegate {
                    int iSelectionStart = objMaskControl.SelectionStart;
                    if (iSelectionStart > objMaskControl.Value.ToString().Length)
                    {
                        iSelectionStart = objMaskControl.Value.ToString().Length;
                    }
                    objMaskControl.SelectionLength = 0;
                    objMaskControl.SelectionStart = iSelectionStart;
                });
            }
        }

        /// <summary>
        /// Runs after Load, so a serial set here replaces any value Load copied from g_SerialNo.
        /// </summary>
        private void frmRegisterInitial_Shown(object sender, EventArgs e)
        {
            refCommon.CloseApplication(clsGlobal.clsGlobal.g_SplashClassName);
            refCommon.KillProcess(clsGlobal.clsGlobal.g_StartupProcessName);
            clsCommon.main.SetForegroundWindow(this.Handle);

            // The outcome of this forced check is not read here; the buttons are re-enabled and
            // the form stays open either way.
            if (szNeedActivation == "NeedActivation")
            {
                bool bIsOK = false;
                WaitForms.WaitForm dlg = new WaitForms.WaitForm();
                dlg.Show(this);
                EnableDisableControls_Button(false);
                Application.DoEvents();
                CheckRegisterKey(ref bIsOK, true);
                dlg.Dispose();
                EnableDisableControls_Button(true);
            }

            if (szPrevSerialNo.Length == 23)
            {
                txtSerialNo.Text = szPrevSerialNo;
                string szMsg = string.Format(clsLang.clsLang.msg_already_used_serialno, szPrevSerialNo);
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                this.ActiveControl = cmdOK;
            }
            else
            {
                // With no usable previous serial, a new one is requested silently; focus moves to
                // OK only if one arrived.
                if (GetSerialNo(false) == true)
                {
                    this.ActiveControl = cmdOK;
                }
            }

            return;

        }

        /// <summary>
        /// A borderless black form at 60% opacity, with the same location and size as this form, is
        /// shown without an owner over the dialog while frmGetSerialNo is open modally. It is
        /// closed after that dialog returns, whatever its result.
        /// </summary>
        private void linkForgotSerialNo_Click(object sender, EventArgs e)
        {
            Form objOverlay = null;

            objOverlay = new Form();
            objOverlay.StartPosition = FormStartPosition.Manual;
            objOverlay.Location = this.Location;
            objOverlay.Size = this.Size;
            objOverlay.ShowInTaskbar = false;
            objOverlay.FormBorderStyle = FormBorderStyle.None;
            objOverlay.BackColor = Color.Black;
            objOverlay.Opacity = 0.6;
            objOverlay.Show();

            frmGetSerialNo objForm = new frmGetSerialNo();
            if (objForm.ShowDialog() == DialogResult.OK)
            {
                linkForgotSerialNo.ForeColor = Color.FromArgb(128, 96, 204);
            }

            if (objOverlay != null)
            {
                objOverlay.Close();
                objOverlay = null;
            }

            return;
        }

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadMaskedEditBox txtSerialNo;
        private Telerik.WinControls.UI.RadMaskedEditBox txtReActivateKey;
        private Telerik.WinControls.UI.RadLabel linkGetSerialNo;
        private Telerik.WinControls.UI.RadLabel lblSerialNo;
        private Telerik.WinControls.UI.RadLabel lblReActivateKey;
        private System.Windows.Forms.Panel panBottom;
        private Telerik.WinControls.UI.RadLabel linkForgotSerialNo;
        private System.Windows.Forms.PictureBox picLogo;
        private Telerik.WinControls.UI.RadLabel lblPrevSerialNo;

        /// <summary>
        /// Disposes the designer component container when it exists, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both masked boxes force upper case and use ExcludePromptAndLiterals. The key box and its
        /// label start hidden, and the placeholder texts set here are replaced by
        /// InitializeLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.txtSerialNo = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.txtReActivateKey = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.linkGetSerialNo = new Telerik.WinControls.UI.RadLabel();
            this.lblSerialNo = new Telerik.WinControls.UI.RadLabel();
            this.lblReActivateKey = new Telerik.WinControls.UI.RadLabel();
            this.panBottom = new System.Windows.Forms.Panel();
            this.linkForgotSerialNo = new Telerik.WinControls.UI.RadLabel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblPrevSerialNo = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReActivateKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGetSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReActivateKey)).BeginInit();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkForgotSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrevSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(416, 8);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 32);
            this.cmdCancel.TabIndex = 20;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.ThemeName = "TelerikMetro";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.Location = new System.Drawing.Point(280, 8);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(120, 32);
            this.cmdOK.TabIndex = 19;
            this.cmdOK.Text = "OK";
            this.cmdOK.ThemeName = "TelerikMetro";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSerialNo.Location = new System.Drawing.Point(442, 175);
            this.txtSerialNo.Mask = "AAAAA-AAAAA-AAAAA-AAAAA";
            this.txtSerialNo.MaskType = Telerik.WinControls.UI.MaskType.Standard;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(198, 24);
            this.txtSerialNo.TabIndex = 15;
            this.txtSerialNo.TabStop = false;
            this.txtSerialNo.Text = "_____-_____-_____-_____";
            this.txtSerialNo.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtSerialNo.ThemeName = "TelerikMetro";
            this.txtSerialNo.UseGenericBorderPaint = true;
            this.txtSerialNo.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            // 
            // txtReActivateKey
            // 
            this.txtReActivateKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReActivateKey.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReActivateKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtReActivateKey.Location = new System.Drawing.Point(442, 254);
            this.txtReActivateKey.Mask = "AAAAA";
            this.txtReActivateKey.MaskType = Telerik.WinControls.UI.MaskType.Standard;
            this.txtReActivateKey.Name = "txtReActivateKey";
            this.txtReActivateKey.Size = new System.Drawing.Size(198, 23);
            this.txtReActivateKey.TabIndex = 16;
            this.txtReActivateKey.TabStop = false;
            this.txtReActivateKey.Text = "_____";
            this.txtReActivateKey.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtReActivateKey.ThemeName = "TelerikMetro";
            this.txtReActivateKey.Visible = false;
            this.txtReActivateKey.Enter += new System.EventHandler(this.txtSerialNo_Enter);
            // 
            // linkGetSerialNo
            // 
            this.linkGetSerialNo.AutoSize = false;
            this.linkGetSerialNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkGetSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkGetSerialNo.ForeColor = System.Drawing.Color.Blue;
            this.linkGetSerialNo.Location = new System.Drawing.Point(237, 296);
            this.linkGetSerialNo.Name = "linkGetSerialNo";
            this.linkGetSerialNo.Size = new System.Drawing.Size(507, 45);
            this.linkGetSerialNo.TabIndex = 32;
            this.linkGetSerialNo.Text = "Click here to get your serial number.";
            this.linkGetSerialNo.Click += new System.EventHandler(this.linkGetSerialNo_Click);
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = false;
            this.lblSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSerialNo.Location = new System.Drawing.Point(237, 168);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(186, 38);
            this.lblSerialNo.TabIndex = 31;
            this.lblSerialNo.Text = "Serial No";
            this.lblSerialNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReActivateKey
            // 
            this.lblReActivateKey.AutoSize = false;
            this.lblReActivateKey.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReActivateKey.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblReActivateKey.Location = new System.Drawing.Point(237, 250);
            this.lblReActivateKey.Name = "lblReActivateKey";
            this.lblReActivateKey.Size = new System.Drawing.Size(186, 31);
            this.lblReActivateKey.TabIndex = 33;
            this.lblReActivateKey.Text = "Activation Key";
            this.lblReActivateKey.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblReActivateKey.Visible = false;
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.cmdCancel);
            this.panBottom.Controls.Add(this.cmdOK);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 415);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(792, 50);
            this.panBottom.TabIndex = 17;
            // 
            // linkForgotSerialNo
            // 
            this.linkForgotSerialNo.AutoSize = false;
            this.linkForgotSerialNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkForgotSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkForgotSerialNo.ForeColor = System.Drawing.Color.Blue;
            this.linkForgotSerialNo.Location = new System.Drawing.Point(237, 347);
            this.linkForgotSerialNo.Name = "linkForgotSerialNo";
            this.linkForgotSerialNo.Size = new System.Drawing.Size(507, 47);
            this.linkForgotSerialNo.TabIndex = 34;
            this.linkForgotSerialNo.Text = "Forgot Serial No";
            this.linkForgotSerialNo.Click += new System.EventHandler(this.linkForgotSerialNo_Click);
            // 
            // picLogo
            // 
            this.picLogo.Enabled = false;
            this.picLogo.Image = global::FolderProtect.Properties.Resources.Logo;
            this.picLogo.Location = new System.Drawing.Point(29, 30);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(275, 113);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 35;
            this.picLogo.TabStop = false;
            // 
            // lblPrevSerialNo
            // 
            this.lblPrevSerialNo.AutoSize = false;
            this.lblPrevSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrevSerialNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPrevSerialNo.Location = new System.Drawing.Point(442, 210);
            this.lblPrevSerialNo.Name = "lblPrevSerialNo";
            this.lblPrevSerialNo.Size = new System.Drawing.Size(338, 38);
            this.lblPrevSerialNo.TabIndex = 36;
            this.lblPrevSerialNo.Text = "If you have a serial number you used before, please enter it.";
            this.lblPrevSerialNo.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmRegisterInitial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 465);
            this.ControlBox = false;
            this.Controls.Add(this.lblPrevSerialNo);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.linkForgotSerialNo);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.lblReActivateKey);
            this.Controls.Add(this.linkGetSerialNo);
            this.Controls.Add(this.lblSerialNo);
            this.Controls.Add(this.txtReActivateKey);
            this.Controls.Add(this.txtSerialNo);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmRegisterInitial";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRegister";
            this.ThemeName = "TelerikMetro";
            this.Load += new System.EventHandler(this.frmRegisterInitial_Load);
            this.Shown += new System.EventHandler(this.frmRegisterInitial_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRegisterInitial_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReActivateKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGetSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblReActivateKey)).EndInit();
            this.panBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linkForgotSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrevSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
