/*
 * Password-gated uninstall dialog whose result travels back through clsGlobal.g_UninstallCode. On
 * load it defaults that code to -1, reads the stored encrypted password from SQLite, and hides the
 * recovery link when no serial number is registered. OK encrypts the typed password and compares
 * it with the stored string. On a match it sets the code from the delete-data checkbox, asks the
 * main application to close over its pipe, kills any instance still running, and reports the
 * uninstall to a web service. Cancel, Escape or a refused password leave the code at -1, and
 * Program.Main turns it into the exit code.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using WaitForms;

namespace FolderProtect
{
    public partial class frmUninstall : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Holds the password as stored; checks compare encrypted strings, so it is never decrypted
        /// here.
        /// </summary>
        string szPasswordEncrypted = "";

        public frmUninstall()
        {
            // Must run before InitializeStep and InitializeLanguage, which set properties on the
            // controls it creates. The localized text then replaces the designer defaults.
            InitializeComponent();

            InitializeStep();
            InitializeLanguage();
        }

        private void InitializeStep()
        {
            this.Icon = Properties.Resources.SecureUSB;

            panBottom.Dock = DockStyle.Bottom;
            panBottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            txtPassword.ShowClearButton = true;
        }

        private void InitializeLanguage()
        {
            this.Text = clsLang.clsLang.msg_uninstall + " : " + clsLang.clsLang.msg_product_secureusb;
            lblUninstall.Text = clsLang.clsLang.msg_uninstall_password;
            linkPassword.Text = clsLang.clsLang.msg_password_forgot;
            lblPassword.Text = clsLang.clsLang.msg_password;
            chkDelete.Text = clsLang.clsLang.msg_uninstall_datafile;

            cmdOK.Text = clsLang.clsLang.msg_ok;
            cmdCancel.Text = clsLang.clsLang.msg_cancel;
        }

        /// <summary>
        /// Sends "CloseByUninstall" to the main application's pipe with a 3000 ms timeout; the
        /// result is only traced, and RemoveAllPolicies kills any process left afterwards.
        /// </summary>
        private void CloseMainApplication()
        {
            string szCmd = "CloseByUninstall";
            string szOutBuffer;
            System.Collections.Generic.List<string> szArrLine = new System.Collections.Generic.List<string>();
            clsPIPE.Main clsPipe = new clsPIPE.Main();

            szOutBuffer = "";
            bool bRet = clsPipe.SendMessageToPipe(clsGlobal.clsGlobal.g_PipeNameOfMainApp, 3000, szCmd, ref szOutBuffer, ref szArrLine);

            Trace.WriteLine(string.Format("[PIPE] Result Ret=[{0}]  InBuffer=[{1}]  OutBuffer=[{2}]", bRet, szCmd, szOutBuffer));
        }

        private void RemoveAllPolicies()
        {
            clsCommon.main p = new clsCommon.main();

            // 메인 프로그램이 실행되고 있으면 종료를 요청함.
            if (Process.GetProcessesByName(clsGlobal.clsGlobal.g_ProcessName).Length != 0)
            {
                CloseMainApplication();
                // Pumps pending messages so the windows repaint, then gives the main application 2
                // s to exit by itself before the kill loop.
                Application.DoEvents();
                System.Threading.Thread.Sleep(2000);
            }

            // 메인 프로그램을 Kill 함.
            try
            {
                // A Kill that throws, for example on a process that has already exited, ends the
                // loop and is only traced.
                foreach (Process p1 in Process.GetProcessesByName(clsGlobal.clsGlobal.g_ProcessName))
                {
                    Trace.WriteLine(string.Format("Find {0}. Kill", p1.ToString()));
                    p1.Kill();
                }
            }
            catch (Exception)
            {
                Trace.WriteLine("Already terminated.");
            }

            // 서버로 현재 탈퇴에 대한 로그 등록
            UninstallDataToServer();
        }

        private void frmUninstall_Load(object sender, EventArgs e)
        {
            this.TopMost = true;

            // Starts at -1 so any way of closing other than a successful OK reports that nothing
            // was uninstalled.
            clsGlobal.clsGlobal.g_UninstallCode = -1;
            clsSQLite.clsSQLite clsSql = new clsSQLite.clsSQLite();
            clsSql.GetPassword(ref szPasswordEncrypted);
            clsGlobal.clsGlobal.g_Password = szPasswordEncrypted;

            // 혹시 버그로 인해 패스워드 정보가 없는 경우: there is nothing to check a password
            // against, so the uninstall is refused (exit code -1) until one is set again.
            if (szPasswordEncrypted.Length == 0)
            {
                new clsCommon.main().ShowMyMessage(clsLang.clsLang.msg_uninstall_no_password, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, -1);
                this.Close();
            }

            // 등록 파일 정보를 읽어온다.
            clsRegister.clsRegister clsReg = new clsRegister.clsRegister();
            clsReg.GetProdInformationFromRegistry();

            // With no serial number the recovery link is hidden; UninstallDataToServer skips its
            // report on the same condition.
            if (clsGlobal.clsGlobal.g_SerialNo == "")
            {
                // 등록되지 않은 경우 비밀번호 찾기 숨김
                linkPassword.Visible = false;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string szData;
            clsCommon.main p = new clsCommon.main();

            // 버튼 등을 비활성화
            txtPassword.Enabled = false;
            chkDelete.Enabled = false;
            linkPassword.Enabled = false;
            cmdOK.Enabled = false;
            cmdCancel.Enabled = false;

            Application.DoEvents();

            // Surrounding spaces are dropped, so "  abc " is checked as "abc" and whitespace-only
            // input counts as empty.
            string szPassword = txtPassword.Text.Trim();

            if (szPassword.Length == 0)
            {
                szData = clsLang.clsLang.msg_com_inputpassword;
                p.ShowMyMessage(szData, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, -1);
                txtPassword.Enabled = true;
                chkDelete.Enabled = true;
                linkPassword.Enabled = true;
                cmdOK.Enabled = true;
                cmdCancel.Enabled = true;
                return;
            }

            // The typed text is encrypted and compared with the stored ciphertext, so a match
            // needs EncryptString to give the same output it gave when the password was stored.
            if (p.EncryptString(szPassword) != clsGlobal.clsGlobal.g_Password)
            {
                szData = clsLang.clsLang.msg_com_wrong_password;
                p.ShowMyMessage(szData, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, -1);
                txtPassword.Enabled = true;
                chkDelete.Enabled = true;
                linkPassword.Enabled = true;
                cmdOK.Enabled = true;
                cmdCancel.Enabled = true;
                return;
            }

            // Program.Main returns this as the exit code: 1 deletes data files, 0 keeps them.
            if (chkDelete.Checked)
            {
                clsGlobal.clsGlobal.g_UninstallCode = 1;
            }
            else
            {
                clsGlobal.clsGlobal.g_UninstallCode = 0;
            }

            // 대기...
            var waitForm = new WaitForm();
            // Shown because RemoveAllPolicies blocks the UI thread: up to a 3 s pipe timeout and a
            // 2 s sleep when the main application runs, plus a 10 s web timeout.
            waitForm.Show(this, null);

            RemoveAllPolicies();

            // 대기 종료
            waitForm.Dispose();
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            clsGlobal.clsGlobal.g_UninstallCode = -1;
            this.Close();
        }

        /// <summary>
        /// Returns true only when a serial number is set, the connection check passes and the
        /// request succeeds. Parameters are built as, for example, product type 2 and serial "ABC"
        /// giving "PC=2&amp;SN=ABC".
        /// </summary>
        public bool UninstallDataToServer()
        {
            bool bResult = false;

            // 등록되지 않은 경우는 무시...
            if (clsGlobal.clsGlobal.g_SerialNo == "")
            {
                return bResult;
            }

            clsWEB.clsWEB clsWeb = new clsWEB.clsWEB();
            if (!clsWeb.IsConnectedToWEB())
            {
                return false;
            }

            string szURL = "https://www.dalmeTix.example/prg/sp_Uninstall.asp";
            string szParams = "PC=" + clsGlobal.clsGlobal.g_ProductType.ToString() + "&SN=" + clsGlobal.clsGlobal.g_SerialNo;
            int nTimeout = 10000;
            string szData = "";
            string szLog = "";

            bResult = clsWeb.GetDataFromWEB(szURL, szParams, nTimeout, ref szData, ref szLog);
            if (bResult == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// KeyPreview lets the form see keys first, and each key only acts when its button is
        /// enabled and visible, so the keyboard respects the same locked state as the mouse.
        /// </summary>
        private void frmUninstall_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (cmdCancel.Enabled == true && cmdCancel.Visible == true)
                {
                    cmdCancel_Click(sender, null);
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                if (cmdOK.Enabled == true && cmdOK.Visible == true)
                {
                    cmdOK_Click(sender, null);
                }
            }
        }

        /// <summary>
        /// Shows a wait form and records each control's Enabled state before disabling them all. It
        /// then calls clsRegister.GetPassword and restores the recorded states whatever that call
        /// returns.
        /// </summary>
        private void linkPassword_Click(object sender, EventArgs e)
        {
            bool bPasswordEnabled;
            bool bPasswordLink;
            bool bDeleteFile;
            bool bOK;
            bool bCancel;

            // 대기...
            var waitForm = new WaitForm();
            waitForm.Show(this, null);

            // 버튼 등을 비활성화
            bPasswordEnabled = txtPassword.Enabled;
            bPasswordLink = linkPassword.Enabled;
            bDeleteFile = chkDelete.Enabled;
            bOK = cmdOK.Enabled;
            bCancel = cmdCancel.Enabled;

            txtPassword.Enabled = false;
            linkPassword.Enabled = false;
            chkDelete.Enabled = false;
            cmdOK.Enabled = false;
            cmdCancel.Enabled = false;

            Application.DoEvents();

            // Recolours the link after use; nothing in this form resets the colour.
            linkPassword.ForeColor = Color.FromArgb(128, 96, 204);

            clsRegister.clsRegister clsReg = new clsRegister.clsRegister();
            bool bResult = clsReg.GetPassword(null);
            if (bResult == true)
            {
                txtPassword.Enabled = bPasswordEnabled;
                linkPassword.Enabled = bPasswordLink;
                chkDelete.Enabled = bDeleteFile;
                cmdOK.Enabled = bOK;
                cmdCancel.Enabled = bCancel;
            }
            else
            {
                txtPassword.Enabled = bPasswordEnabled;
                linkPassword.Enabled = bPasswordLink;
                chkDelete.Enabled = bDeleteFile;
                cmdOK.Enabled = bOK;
                cmdCancel.Enabled = bCancel;
            }

            // 대기 종료
            waitForm.Dispose();
        }
    }
}
