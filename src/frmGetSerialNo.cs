/*
 * Asks the server to mail the serial registered with an e-mail address. The box starts with the
 * address held in the globals. OK checks the address's shape, then posts the product type and the
 * trimmed address while a wait form is shown, and reports the server's answer. OK is disabled
 * while the request runs on the UI thread. The form closes with OK only after the server accepted
 * the request; on any other outcome it stays open, so the address can be corrected or the request
 * tried again.
 */
using System;
using System.Windows.Forms;

namespace FolderProtect
{
    /// <summary>
    /// Forgotten serial: asks the server to mail the serial registered with the entered e-mail.
    /// It closes with OK once the server has sent it, with Cancel by the button or Esc.
    /// </summary>
    public class frmGetSerialNo : Telerik.WinControls.UI.RadForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panBottom;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadLabel lblDescription;
        private Telerik.WinControls.UI.RadLabel lblEMail;
        private Telerik.WinControls.UI.RadTextBox txtEMail;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;

        private clsCommon.main refCommon = new clsCommon.main();

        public frmGetSerialNo()
        {
            InitializeComponent();
            // InitializeStep runs after InitializeComponent because it sets controls created
            // there; InitializeLanguage then replaces the designer's English captions with those
            // of the saved language.
            InitializeStep();
            InitializeLanguage();
        }

        private void InitializeStep()
        {
            this.Icon = Properties.Resources.SecureUSB;
            // AcceptButton makes Enter in the e-mail box run cmdOK_Click, and CancelButton makes
            // Esc run cmdCancel_Click.
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdCancel;

            this.panBottom.Dock = DockStyle.Bottom;
            this.panBottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            this.txtEMail.Text = clsGlobal.clsGlobal.g_EMail;
        }

        private void InitializeLanguage()
        {
            this.Text = clsLang.clsLang.msg_register_forgotserialno_link;
            this.lblDescription.Text = clsLang.clsLang.msg_register_getserialno_desc;
            this.lblEMail.Text = clsLang.clsLang.msg_email;
            this.cmdOK.Text = clsLang.clsLang.msg_ok;
            this.cmdCancel.Text = clsLang.clsLang.msg_cancel;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string szEMail = txtEMail.Text.Trim();
            int nAt = szEMail.IndexOf('@');
            // A name, an @ and a domain with a dot after it.
            if (nAt < 1 || szEMail.IndexOf('.', nAt) < nAt + 2 || szEMail.EndsWith("."))
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_input_email_correctly, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            cmdOK.Enabled = false;
            WaitForms.WaitForm dlg = new WaitForms.WaitForm();
            dlg.Show(this, null);
            Newtonsoft.Json.Linq.JObject jo = null;
            // The query carries the product type and the address as name=value pairs joined by &.
            // The reply object jo is not read here.
            int nError = new clsRegister.clsRegister().RequestToServer("sp_GetSerialNo", "PC=" + clsGlobal.clsGlobal.g_ProductType + "&EM=" + szEMail, ref jo);
            dlg.Dispose();
            cmdOK.Enabled = true;

            // 0 means the serial was sent, a negative value is shown as a network failure, and a
            // positive one as not sent.
            string szMsg = nError == 0 ? string.Format(clsLang.clsLang.msg_serialno_sent, szEMail)
                : nError < 0 ? clsLang.clsLang.msg_register_network_fail : clsLang.clsLang.msg_serialno_not_sent;
            refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, nError == 0 ? clsCommon.main.MessageType.Information : clsCommon.main.MessageType.Warning);
            // Only success sets OK and closes the form; after an error the user stays on it.
            if (nError == 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close, so the caller of ShowDialog gets Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The English texts set here are replaced by InitializeLanguage. panBottom's place is
        /// overridden by the Dock that InitializeStep sets.
        /// </summary>
        private void InitializeComponent()
        {
            this.panBottom = new System.Windows.Forms.Panel();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.lblDescription = new Telerik.WinControls.UI.RadLabel();
            this.lblEMail = new Telerik.WinControls.UI.RadLabel();
            this.txtEMail = new Telerik.WinControls.UI.RadTextBox();
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.panBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.cmdOK);
            this.panBottom.Controls.Add(this.cmdCancel);
            this.panBottom.Location = new System.Drawing.Point(0, 150);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(492, 50);
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.Location = new System.Drawing.Point(216, 8);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(120, 32);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.ThemeName = "TelerikMetro";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(352, 8);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 32);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.ThemeName = "TelerikMetro";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = false;
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblDescription.Location = new System.Drawing.Point(20, 20);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(452, 60);
            this.lblDescription.Text = "Enter the email address you registered with.";
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = false;
            this.lblEMail.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblEMail.Location = new System.Drawing.Point(20, 95);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(110, 26);
            this.lblEMail.Text = "Email";
            this.lblEMail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEMail
            // 
            this.txtEMail.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtEMail.Location = new System.Drawing.Point(140, 95);
            this.txtEMail.MaxLength = 64;
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(332, 26);
            this.txtEMail.TabIndex = 1;
            this.txtEMail.ThemeName = "TelerikMetro";
            // 
            // frmGetSerialNo
            // 
            this.ClientSize = new System.Drawing.Size(492, 200);
            this.ControlBox = false;
            this.Controls.Add(this.txtEMail);
            this.Controls.Add(this.lblEMail);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmGetSerialNo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGetSerialNo";
            this.ThemeName = "TelerikMetro";
            this.panBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
