/*
 * Checks the product's registration and license state when the dialog opens, and either closes at
 * once with OK or stays open showing a message and a set of buttons. The constructor sets the
 * icon, bottom panel and localized captions, Load copies the stored serial number into the text
 * box, and Shown runs CheckRegister behind a wait form. CheckRegister queries the site through
 * clsRegister, falls back to a status code kept in SQLite on network or DB errors, and then judges
 * the unlimited flag, the expiry date or the remaining usage count by product type, all read from
 * clsGlobal. The buttons report the outcome through DialogResult: OK for OK and Later, Retry for
 * ReRegister, Cancel for Cancel, while the license button opens another dialog and runs the check
 * again. retRegisterType is written by CheckRegister and read by cmdCancel_Click, and tmrClose
 * clicks Later by itself in the warning layouts.
 */
using System;
using System.Windows.Forms;

namespace FolderProtect
{
    public partial class frmRegisterCheck : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Helper used to close the splash window, kill the startup process, convert the Unix
        /// expiry stamp and open the purchase page.
        /// </summary>
        private clsCommon.main refCommon = new clsCommon.main();
        private clsLog.main refLog = new clsLog.main();
        /// <summary>
        /// Result of the most recent site query; it keeps its default value until CheckRegister
        /// runs, and cmdCancel_Click reads it to decide how to close.
        /// </summary>
        private clsRegister.clsRegister.RegisterType retRegisterType;

        /// <summary>
        /// InitializeComponent must run first, because InitializeStep and InitializeLanguage set
        /// properties on the controls it creates.
        /// </summary>
        public frmRegisterCheck()
        {
            InitializeComponent();

            InitializeStep();
            InitializeLanguage();
        }

        /// <summary>
        /// Step초기화
        /// </summary>
        private void InitializeStep()
        {
            // Set Icon...
            this.Icon = Properties.Resources.SecureUSB;

            // Keeps the button panel docked along the bottom edge, where the placeholder buttons
            // cmd01 to cmd03 mark the slots that CheckRegister moves real buttons into.
            this.panBottom.Dock = DockStyle.Bottom;
            this.panBottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            // Collapsing the border makes the read-only serial text box look like the label beside
            // it.
            this.txtSerialNo.TextBoxElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
        }

        /// <summary>
        /// Language 초기화
        /// </summary>
        private void InitializeLanguage()
        {
            // Form...
            this.Text = clsLang.clsLang.msg_register_window + " : " + clsLang.clsLang.msg_product_secureusb;

            // Label...
            lblSerialNo_c.Text = clsLang.clsLang.msg_serialno;
            lblProductType_c.Text = clsLang.clsLang.msg_product_type;

            // The caption of the expiry row follows the product type, matching what CheckRegister
            // later writes into lblExpireDate: a usage count for the USB-count type, an expiry
            // condition for the document-count type, and a date for every other type.
            if (clsGlobal.clsGlobal.g_ProductType == (byte)clsCommon.main.productType.SecureUsbWithUsageCount)
            {
                lblExpireDate_c.Text = clsLang.clsLang.msg_usb_available_count;
            }
            else if (clsGlobal.clsGlobal.g_ProductType == (byte)clsCommon.main.productType.SecureDocWithUsageCount)
            {
                lblExpireDate_c.Text = clsLang.clsLang.msg_expire_condition;
            }
            else
            {
                lblExpireDate_c.Text = clsLang.clsLang.msg_expire_date;
            }

            // Buttons...                      
            cmdOK.Text = clsLang.clsLang.msg_ok;
            cmdCancel.Text = clsLang.clsLang.msg_cancel;
            cmdReRegister.Text = clsLang.clsLang.msg_reregister;
            cmdPurchase.Text = clsLang.clsLang.msg_purchase;
            cmdLicense.Text = clsLang.clsLang.msg_register_licensekey;
            cmdLater.Text = clsLang.clsLang.msg_purchase_later;
        }

        /// <summary>
        /// 확인 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Closes with OK so the caller carries on as registered.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        private void CancelPolicyMainPart()
        {
        }


        /// <summary>
        /// Register Check...
        /// </summary>
        /// <param name="bIsOK"></param>
        private void CheckRegister(ref bool bIsOK)
        {
            // Cleared first so that every early return below leaves the result false; only the
            // unlimited-license path and the final fall-through set it true.
            bIsOK = false;

            // The splash window and the startup process are closed before the query, and DoEvents
            // lets queued window messages run so this form and the wait form can repaint before
            // the blocking site call.
            refCommon.CloseApplication(clsGlobal.clsGlobal.g_SplashClassName);
            refCommon.KillProcess(clsGlobal.clsGlobal.g_StartupProcessName);
            Application.DoEvents();

            string pSerialNo, pEMail, pMessage;


            pSerialNo = clsGlobal.clsGlobal.g_SerialNo;
            pEMail = "";

            pMessage = "";
            clsRegister.clsRegister refRegister = new clsRegister.clsRegister();
            // The clsGlobal license fields tested below, such as g_IsGenuine, g_IsExpired and
            // g_ExpireRemainDay, are read only after this call returns, so this call must stay
            // ahead of them.
            retRegisterType = refRegister.GetProdInformationFromSite(pSerialNo, pEMail, false, ref pMessage);

            this.lblProductType_c.Visible = true;
            this.lblProductType.Visible = true;
            // The product-type row is shown on every run, whatever the query returned.
            if (clsGlobal.clsGlobal.g_IsGenuine == true)
            {
                this.lblProductType.Text = clsLang.clsLang.msg_product_type_genuine;
            }
            else
            {
                this.lblProductType.Text = clsLang.clsLang.msg_product_type_evaluation;
            }

            // Brings the dialog to the front after the query; the designer also makes it TopMost.
            clsCommon.main.SetForegroundWindow(this.Handle);

            // 시리얼번호 확인
            if (retRegisterType == clsRegister.clsRegister.RegisterType.Error_Network)
            {
                // A network error is only logged here; the stored status code further down decides
                // what happens next.
                refLog.WriteLogFile("Register Check . Error_NetWork", clsLog.main.LogType.Error);

                // 단말의 경우 네트워크 상태가 좋지 않아 에러가 발생할 수 있음
            }
            else if (retRegisterType == clsRegister.clsRegister.RegisterType.Error_DB)
            {
                refLog.WriteLogFile("Register Check . Error_DB", clsLog.main.LogType.Error);
            }
            else if (retRegisterType == clsRegister.clsRegister.RegisterType.Error_WrongSerialNo)
            {
                // A wrong serial shows its message and puts Purchase, ReRegister and Cancel into
                // the placeholder slots of cmd03 (x 52), cmd02 (x 189) and cmd01 (x 326), with
                // that tab order; returning here leaves bIsOK false, so the form stays open and
                // waits for a button.
                refLog.WriteLogFile("Register Check . Error_WrongSerialNo", clsLog.main.LogType.Error);

                lblMessage.Text = clsLang.clsLang.msg_register_wrong_serialno;
                lblMessage.Visible = true;
                cmdPurchase.Select();

                cmdPurchase.TabIndex = 0;
                cmdReRegister.TabIndex = 1;
                cmdCancel.TabIndex = 2;

                cmdPurchase.Left = cmd03.Left;
                cmdPurchase.Top = cmd03.Top;
                cmdPurchase.Visible = true;
                cmdReRegister.Left = cmd02.Left;
                cmdReRegister.Top = cmd02.Top;
                cmdReRegister.Visible = true;
                cmdCancel.Left = cmd01.Left;
                cmdCancel.Top = cmd01.Top;
                cmdCancel.Visible = true;

                CancelPolicyMainPart();

                return;
            }
            else if (retRegisterType == clsRegister.clsRegister.RegisterType.Error_DuplicateSerialNo)
            {
                // A duplicate serial gets the same three-button layout as a wrong serial, with
                // only the message changed.
                refLog.WriteLogFile("Register Check . Error_DuplicateSerialNo", clsLog.main.LogType.Error);

                lblMessage.Text = clsLang.clsLang.msg_register_duplicate;
                lblMessage.Visible = true;
                cmdPurchase.Select();

                cmdPurchase.TabIndex = 0;
                cmdReRegister.TabIndex = 1;
                cmdCancel.TabIndex = 2;

                cmdPurchase.Left = cmd03.Left;
                cmdPurchase.Top = cmd03.Top;
                cmdPurchase.Visible = true;
                cmdReRegister.Left = cmd02.Left;
                cmdReRegister.Top = cmd02.Top;
                cmdReRegister.Visible = true;
                cmdCancel.Left = cmd01.Left;
                cmdCancel.Top = cmd01.Top;
                cmdCancel.Visible = true;

                CancelPolicyMainPart();

                return;
            }
            else
            {
                // Only results other than the network, DB, wrong-serial and duplicate errors reach
                // this branch, so g_IsCheckedRegister is not set when the query failed.
                clsGlobal.clsGlobal.g_IsCheckedRegister = true;
            }


            // 네트워크, DB만 발생하는 에러는 일단 상태코드대로 확인 후
            // 이전에 조회했던 등록정보로 처리여부 결정

            if (retRegisterType == clsRegister.clsRegister.RegisterType.Error_Network
                || retRegisterType == clsRegister.clsRegister.RegisterType.Error_DB)
            {
                // With the site unreachable and no serial number stored, the user is asked for one
                // and offered the same three buttons.
                if (clsGlobal.clsGlobal.g_SerialNo == "")
                {
                    lblMessage.Text = clsLang.clsLang.msg_register_input_serialno;
                    lblMessage.Visible = true;
                    cmdPurchase.Select();

                    cmdPurchase.TabIndex = 0;
                    cmdReRegister.TabIndex = 1;
                    cmdCancel.TabIndex = 2;

                    cmdPurchase.Left = cmd03.Left;
                    cmdPurchase.Top = cmd03.Top;
                    cmdPurchase.Visible = true;
                    cmdReRegister.Left = cmd02.Left;
                    cmdReRegister.Top = cmd02.Top;
                    cmdReRegister.Visible = true;
                    cmdCancel.Left = cmd01.Left;
                    cmdCancel.Top = cmd01.Top;
                    cmdCancel.Visible = true;

                    CancelPolicyMainPart();

                    return;
                }
                else
                {
                    // Reads the status code saved locally: 1 shows the wrong-serial message, 2 the
                    // duplicate message and 3 the wrong-activation-key message, each with the
                    // three-button layout. Any other value, including the initial 0 if nothing is
                    // read, falls through to the license checks below.
                    clsSQLite.clsSQLite refSQLite = new clsSQLite.clsSQLite();

                    int nStatusCode = 0;
                    refSQLite.GetStatusCode(ref nStatusCode);

                    if (nStatusCode == 1 || nStatusCode == 2 || nStatusCode == 3)
                    {
                        if (nStatusCode == 1)
                        {
                            lblMessage.Text = clsLang.clsLang.msg_register_wrong_serialno;
                        }
                        else if (nStatusCode == 2)
                        {
                            lblMessage.Text = clsLang.clsLang.msg_register_duplicate;
                        }
                        else if (nStatusCode == 3)
                        {
                            lblMessage.Text = clsLang.clsLang.msg_register_wrong_activatekey;
                        }
                        lblMessage.Visible = true;
                        cmdPurchase.Select();

                        cmdPurchase.TabIndex = 0;
                        cmdReRegister.TabIndex = 1;
                        cmdCancel.TabIndex = 2;

                        cmdPurchase.Left = cmd03.Left;
                        cmdPurchase.Top = cmd03.Top;
                        cmdPurchase.Visible = true;
                        cmdReRegister.Left = cmd02.Left;
                        cmdReRegister.Top = cmd02.Top;
                        cmdReRegister.Visible = true;
                        cmdCancel.Left = cmd01.Left;
                        cmdCancel.Top = cmd01.Top;
                        cmdCancel.Visible = true;

                        CancelPolicyMainPart();

                        return;
                    }
                }
            }


            // 무제한 라이센스이면 Pass
            if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
            {
                // An unlimited license passes at once and skips the expiry and usage-count checks.
                refLog.WriteLogFile("Register Check Checked - unlimited license", clsLog.main.LogType.Information);
                bIsOK = true;
                return;
            }


            // Every product type other than the two usage-count types is judged by date.
            if (clsGlobal.clsGlobal.g_ProductType != (byte)clsCommon.main.productType.SecureUsbWithUsageCount
                && clsGlobal.clsGlobal.g_ProductType != (byte)clsCommon.main.productType.SecureDocWithUsageCount)
            {
                // 사용자 만료일자 체크
                if (clsGlobal.clsGlobal.g_UnixExpireDate > 0)
                {
                    // The expiry row appears only for a positive Unix timestamp; zero leaves it
                    // hidden.
                    lblExpireDate_c.Visible = true;
                    lblExpireDate.Visible = true;
                    DateTime dtExpire = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_UnixExpireDate);
                    lblExpireDate.Text = dtExpire.ToShortDateString();
                }

                // 만료된경우
                if (clsGlobal.clsGlobal.g_IsExpired == true)
                {

                    // An expired license shows Purchase, License key and Cancel at fixed x
                    // positions 14, 147 and 359, because the wider License button does not fit the
                    // placeholder slots. The License key button is disabled when no e-mail is
                    // stored, and no timer starts, so the dialog waits for the user.
                    lblMessage.Text = clsLang.clsLang.msg_register_expired;
                    lblMessage.Visible = true;
                    cmdPurchase.Select();
                    cmdPurchase.TabIndex = 0;
                    cmdLicense.TabIndex = 1;
                    cmdCancel.TabIndex = 2;

                    cmdPurchase.Left = 14;
                    cmdPurchase.Top = cmd03.Top;
                    cmdPurchase.Visible = true;
                    cmdLicense.Left = 147;
                    cmdLicense.Top = cmd02.Top;
                    cmdLicense.Visible = true;
                    if (clsGlobal.clsGlobal.g_EMail == "")
                    {
                        cmdLicense.Enabled = false;
                    }
                    cmdCancel.Left = 359;
                    cmdCancel.Top = cmd01.Top;
                    cmdCancel.Visible = true;

                    CancelPolicyMainPart();

                    return;
                }

                // 체험판 or 30일이하로 남은경우
                if (clsGlobal.clsGlobal.g_IsGenuine == false || clsGlobal.clsGlobal.g_ExpireRemainDay <= 30)
                {
                    // A trial or a license with 30 or fewer days left gets a warning, with Later
                    // in place of Cancel. The timer is started, so after the designer's 60000 ms
                    // interval tmrClose_Tick clicks Later and the form closes with OK. For
                    // example, 30 days left warns, while 31 days on a genuine license passes to
                    // the success path.
                    lblMessage.Text = clsLang.clsLang.msg_register_expired_sooner;
                    lblMessage.Visible = true;
                    cmdPurchase.Select();
                    cmdPurchase.TabIndex = 0;
                    cmdLicense.TabIndex = 1;
                    cmdLater.TabIndex = 2;

                    cmdPurchase.Left = 14;
                    cmdPurchase.Top = cmd03.Top;
                    cmdPurchase.Visible = true;
                    cmdLicense.Left = 147;
                    cmdLicense.Top = cmd02.Top;
                    cmdLicense.Visible = true;
                    if (clsGlobal.clsGlobal.g_EMail == "")
                    {
                        cmdLicense.Enabled = false;
                    }
                    cmdLater.Left = 359;
                    cmdLater.Top = cmd01.Top;
                    cmdLater.Visible = true;
                    tmrClose.Enabled = true;

                    return;
                }
            }
            else if (clsGlobal.clsGlobal.g_ProductType == (byte)clsCommon.main.productType.SecureUsbWithUsageCount)
            {
                // 사용자 만료일자 체크...
                lblExpireDate_c.Visible = true;
                // For the USB-count type the row shows the remaining count followed by the
                // localized word for times.
                lblExpireDate.Visible = true;
                lblExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;

                // 만료된경우
                if (clsGlobal.clsGlobal.g_IsExpired == true)
                {
                    // An expired USB-count license offers Later instead of Cancel and starts no
                    // timer, so the user must click something.
                    lblMessage.Text = clsLang.clsLang.msg_usb_please_purchase;
                    lblMessage.Visible = true;
                    cmdPurchase.Select();
                    cmdPurchase.TabIndex = 0;
                    cmdLicense.TabIndex = 1;
                    cmdLater.TabIndex = 2;

                    cmdPurchase.Left = 14;
                    cmdPurchase.Top = cmd03.Top;
                    cmdPurchase.Visible = true;
                    cmdLicense.Left = 147;
                    cmdLicense.Top = cmd02.Top;
                    cmdLicense.Visible = true;
                    if (clsGlobal.clsGlobal.g_EMail == "")
                    {
                        cmdLicense.Enabled = false;
                    }
                    cmdLater.Left = 359;
                    cmdLater.Top = cmd01.Top;
                    cmdLater.Visible = true;

                    return;
                }

                // 만료되지 않을 경우 체험판 또는 잔여횟수가 적은 경우
                int nUSBMinCount = 2;
                // The threshold is 2: a genuine license with 2 uses left warns and auto-closes
                // like the date warning, while 3 uses left passes.
                if (!clsGlobal.clsGlobal.g_IsGenuine || clsGlobal.clsGlobal.g_USBRemainCount <= nUSBMinCount)
                {
                    lblMessage.Text = clsLang.clsLang.msg_register_expired_usb_sooner;
                    lblMessage.Visible = true;
                    cmdPurchase.Select();
                    cmdPurchase.TabIndex = 0;
                    cmdLicense.TabIndex = 1;
                    cmdLater.TabIndex = 2;

                    cmdPurchase.Left = 14;
                    cmdPurchase.Top = cmd03.Top;
                    cmdPurchase.Visible = true;
                    cmdLicense.Left = 147;
                    cmdLicense.Top = cmd02.Top;
                    cmdLicense.Visible = true;
                    if (clsGlobal.clsGlobal.g_EMail == "")
                    {
                        cmdLicense.Enabled = false;
                    }
                    cmdLater.Left = 359;
                    cmdLater.Top = cmd01.Top;
                    cmdLater.Visible = true;
                    tmrClose.Enabled = true;

                    return;
                }
            }
            else if (clsGlobal.clsGlobal.g_ProductType == (byte)clsCommon.main.productType.SecureDocWithUsageCount)
            {
                // 사용자 만료일자 체크...
                lblExpireDate_c.Visible = true;
                lblExpireDate.Visible = true;
                // Shows g_USBRemainCount with the times suffix, the same value and format as the
                // USB-count branch.
                lblExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;

                // 만료된경우
                if (clsGlobal.clsGlobal.g_IsExpired == true)
                {
                    // An expired document-count license uses the same layout as the expired
                    // USB-count case, with the document purchase message.
                    lblMessage.Text = clsLang.clsLang.msg_doc_please_purchase;
                    lblMessage.Visible = true;
                    cmdPurchase.Select();
                    cmdPurchase.TabIndex = 0;
                    cmdLicense.TabIndex = 1;
                    cmdLater.TabIndex = 2;

                    cmdPurchase.Left = 14;
                    cmdPurchase.Top = cmd03.Top;
                    cmdPurchase.Visible = true;
                    cmdLicense.Left = 147;
                    cmdLicense.Top = cmd02.Top;
                    cmdLicense.Visible = true;
                    if (clsGlobal.clsGlobal.g_EMail == "")
                    {
                        cmdLicense.Enabled = false;
                    }
                    cmdLater.Left = 359;
                    cmdLater.Top = cmd01.Top;
                    cmdLater.Visible = true;

                    return;
                }

                // 만료되지 않을 경우 체험판 또는 잔여횟수가 적은 경우
                int nDocMinCount = 20;
                // The threshold is 20: a genuine license with 20 uses left warns and starts the
                // timer, while 21 uses left passes.
                if (!clsGlobal.clsGlobal.g_IsGenuine || clsGlobal.clsGlobal.g_USBRemainCount <= nDocMinCount)
                {
                    lblMessage.Text = clsLang.clsLang.msg_register_expired_doc_sooner;
                    lblMessage.Visible = true;
                    cmdPurchase.Select();
                    cmdPurchase.TabIndex = 0;
                    cmdLicense.TabIndex = 1;
                    cmdLater.TabIndex = 2;

                    cmdPurchase.Left = 14;
                    cmdPurchase.Top = cmd03.Top;
                    cmdPurchase.Visible = true;
                    cmdLicense.Left = 147;
                    cmdLicense.Top = cmd02.Top;
                    cmdLicense.Visible = true;
                    if (clsGlobal.clsGlobal.g_EMail == "")
                    {
                        cmdLicense.Enabled = false;
                    }
                    cmdLater.Left = 359;
                    cmdLater.Top = cmd01.Top;
                    cmdLater.Visible = true;
                    tmrClose.Enabled = true;

                    return;
                }
            }

            // This point is reached only when no branch above returned, so the status is logged as
            // fully checked.
            refLog.WriteLogFile("Register Check Checked all status", clsLog.main.LogType.Information);

            // 만료되지 않았을 경우
            bIsOK = true;
            return;
        }


        /// <summary>
        /// Form Show
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRegisterCheck_Shown(object sender, EventArgs e)
        {
            // Shown fires after the form first appears, so the wait form can be shown owned by it;
            // the whole check then runs on the UI thread.
            bool bIsOK = false;

            WaitForms.WaitForm refWaitFormsLoading = new WaitForms.WaitForm();
            refWaitFormsLoading.Show(this, null);

            CheckRegister(ref bIsOK);

            // The wait form is disposed once the check returns, whatever the result.
            refWaitFormsLoading.Dispose();

            if (bIsOK == true)
            {
                // On success the dialog closes itself with OK right away; otherwise it stays open
                // with the buttons CheckRegister arranged.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                return;
            }
        }

        private void frmRegisterCheck_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so the designer placeholder texts are replaced or blanked
            // before the check fills them.
            this.txtSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
            this.lblExpireDate.Text = "";
            this.lblMessage.Text = "";
        }

        /// <summary>
        /// 나중에 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdLater_Click(object sender, EventArgs e)
        {
            // Later returns OK, the same result as the OK button, so the caller continues;
            // tmrClose_Tick also arrives here.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 구매 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPurchase_Click(object sender, EventArgs e)
        {
            // Opens the purchase page and leaves the dialog open.
            refCommon.LinkToPurchasePage();
        }

        /// <summary>
        /// 취소 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (this.retRegisterType == clsRegister.clsRegister.RegisterType.Error_WrongSerialNo
                || this.retRegisterType == clsRegister.clsRegister.RegisterType.Error_DuplicateSerialNo
                || this.retRegisterType == clsRegister.clsRegister.RegisterType.Expired)
            {
                switch ((clsCommon.main.productType)clsGlobal.clsGlobal.g_ProductType)
                {
                    case clsCommon.main.productType.SecureUsbWithUsageCount:
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                        break;
                    case clsCommon.main.productType.SecureUsbWithTime:
                    case clsCommon.main.productType.SecureUsbWithOnline:
                    case clsCommon.main.productType.SecureDocWithUsageCount:
                    case clsCommon.main.productType.SecureDocWithOnline:
                    case clsCommon.main.productType.SecureDocWithDoc:
                    default:
                        break;
                }
            }

            // Closes with Cancel; Escape also reaches this handler through
            // frmRegisterCheck_KeyDown.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 재등록 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdReRegister_Click(object sender, EventArgs e)
        {
            // Retry lets the caller tell a re-registration request apart from OK and Cancel.
            this.DialogResult = DialogResult.Retry;
            this.Close();
        }
        private void frmRegisterCheck_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees Escape before the focused
            // control. Escape acts only when Cancel is both visible and enabled, that is, in the
            // layouts where CheckRegister showed it. The null event args are passed because the
            // handler does not read them.
            if (e.KeyCode == Keys.Escape && this.cmdCancel.Enabled == true && this.cmdCancel.Visible == true)
            {
                this.cmdCancel_Click(sender, null);
            }
        }

        private void tmrClose_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so it fires only once; PerformClick then runs
            // cmdLater_Click, which closes the form with OK.
            this.tmrClose.Enabled = false;

            this.cmdLater.PerformClick();
        }

        private void cmdLicense_Click(object sender, EventArgs e)
        {
            // The license dialog opens modally. On OK every message and button is hidden and
            // CheckRegister runs again; it either closes this form with OK or shows the buttons
            // that fit the new state.
            frmLicenseResult frmLicenseResult = new frmLicenseResult(true);
            if (frmLicenseResult.ShowDialog() == DialogResult.OK)
            {
                // 라이센스가 습득된 경우 
                this.lblMessage.Visible = false;
                this.cmdOK.Visible = false;
                this.cmdCancel.Visible = false;
                this.cmdReRegister.Visible = false;
                this.cmdPurchase.Visible = false;
                this.cmdLicense.Visible = false;
                this.cmdLater.Visible = false;

                bool bIsOK = false;

                WaitForms.WaitForm refWaitFormsLoading = new WaitForms.WaitForm();
                refWaitFormsLoading.Show(this, null);

                CheckRegister(ref bIsOK);

                refWaitFormsLoading.Dispose();

                if (bIsOK == true)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                    return;
                }
            }
        }
    }
}
