/*
 * Shows a notification window with a title, a message and an optional checkbox. The constructor
 * stores the strings and a tag, builds the controls, then applies the icon, layout and text. When
 * OK is pressed with the checkbox ticked, the tag decides what is recorded. One tag sets a global
 * in-memory flag; others write "1" to a key in Option.ini under the program data folder.
 * ReplaceData lets a caller change the message while the form is open.
 */
using System;
using System.Windows.Forms;

namespace FolderProtect
{
    public class frmModelessNotify : Telerik.WinControls.UI.RadForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panBottom;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadCheckBox chkNotify;
        private Telerik.WinControls.UI.RadLabel lblNotify;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;

        /// <summary>
        /// These hold the constructor arguments until InitializeLanguage copies them into the
        /// controls. szCheckBoxMessage must not be null because its Length is read.
        /// </summary>
        private string szTitle = "";
        private string szMessage = "";
        private string szCheckBoxMessage = "";

        public frmModelessNotify(string szTitle, string szMessage, string szCheckBoxMessage, string szFormTag)
        {
            this.szTitle = szTitle;
            this.szMessage = szMessage;
            this.szCheckBoxMessage = szCheckBoxMessage;

            // The tag is only read in cmdOK_Click, where it selects which suppression is stored.
            this.Tag = szFormTag;

            // InitializeComponent must run first, because the next two methods assign to controls
            // that it creates.
            InitializeComponent();
            InitializeStep();
            InitializeLanguage();
        }

        private void InitializeStep()
        {
            this.Icon = FolderProtect.Properties.Resources.SecureUSB;
            // Enter and Esc both trigger cmdOK, so Esc also stores the choice when the box is
            // ticked. The form has no control box, so this button is the way to close it.
            this.AcceptButton = this.cmdOK;
            this.CancelButton = this.cmdOK;

            this.panBottom.Dock = DockStyle.Bottom;
            this.panBottom.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        private void InitializeLanguage()
        {
            this.Text = szTitle;
            this.lblNotify.Text = szMessage;

            // An empty checkbox text hides the checkbox, so it stays unchecked and OK stores
            // nothing.
            if (szCheckBoxMessage.Length > 0)
            {
                this.chkNotify.Visible = true;
                this.chkNotify.Text = szCheckBoxMessage;
            }
            else
            {
                this.chkNotify.Visible = false;
            }

            this.cmdOK.Text = clsLang.clsLang.msg_ok;
        }

        private void frmModelessNotify_Load(object sender, EventArgs e)
        {
            // Set Always On Top.
            this.TopMost = true;

            this.cmdOK.Select();
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // If the box is unchecked, or the tag matches none of the branches, the form closes
            // without recording anything.
            if (chkNotify.Checked)
            {
                if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_BR_DisplayFreeSpace)
                {
                    clsGlobal.clsGlobal.g_DoNotShowToday_Backup_Space = true;
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_BR_RunWith_LogOff)
                {
                    // The file path is the folder plus "\Option.ini". Three tags share the key
                    // "NotShownAgain"; the idle-time and log-off-start tags each use their own
                    // key.
                    string szIniFilePath = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Option" + ".ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain", "1", szIniFilePath);
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_WM_RunWith_LogOff)
                {
                    string szIniFilePath = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Option" + ".ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain", "1", szIniFilePath);
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_FP_IdleTime_LogOff)
                {
                    string szIniFilePath = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Option" + ".ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain_IdleTime", "1", szIniFilePath);
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_FP_RunWith_LogOff)
                {
                    string szIniFilePath = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Option" + ".ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain_LogOffStart", "1", szIniFilePath);
                }
                else if ((string)this.Tag == clsGlobal.clsGlobal.tag_Notify_OW_RunWith_LogOff)
                {
                    string szIniFilePath = clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\" + "Option" + ".ini";
                    clsCommon.main.WritePrivateProfileString("Option", "NotShownAgain", "1", szIniFilePath);
                }
            }

            this.Close();
        }

        /// <summary>
        /// Only the message label changes here; the title and checkbox text stay as set at
        /// construction.
        /// </summary>
        public void ReplaceData(string szRepMessage)
        {
            this.lblNotify.Text = szRepMessage;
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
        /// InitializeStep later overrides the icon set here and sets the panel's dock and colour
        /// again.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModelessNotify));
            this.panBottom = new System.Windows.Forms.Panel();
            this.chkNotify = new Telerik.WinControls.UI.RadCheckBox();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.lblNotify = new Telerik.WinControls.UI.RadLabel();
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.chkNotify);
            this.panBottom.Controls.Add(this.cmdOK);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 265);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(492, 50);
            this.panBottom.TabIndex = 36;
            // 
            // chkNotify
            // 
            this.chkNotify.AutoSize = false;
            this.chkNotify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotify.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.chkNotify.Location = new System.Drawing.Point(12, 5);
            this.chkNotify.Name = "chkNotify";
            this.chkNotify.Size = new System.Drawing.Size(342, 38);
            this.chkNotify.TabIndex = 1;
            this.chkNotify.Text = "Do not show me today";
            this.chkNotify.TextWrap = true;
            this.chkNotify.ThemeName = "TelerikMetro";
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.Location = new System.Drawing.Point(360, 8);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(120, 32);
            this.cmdOK.TabIndex = 0;
            this.cmdOK.Text = "OK";
            this.cmdOK.ThemeName = "TelerikMetro";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblNotify
            // 
            this.lblNotify.AutoSize = false;
            this.lblNotify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotify.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblNotify.Location = new System.Drawing.Point(12, 12);
            this.lblNotify.Name = "lblNotify";
            this.lblNotify.Size = new System.Drawing.Size(468, 231);
            this.lblNotify.TabIndex = 37;
            this.lblNotify.Text = "Notify";
            this.lblNotify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmModelessNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 315);
            this.ControlBox = false;
            this.Controls.Add(this.lblNotify);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmModelessNotify";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notify";
            this.ThemeName = "TelerikMetro";
            this.Load += new System.EventHandler(this.frmModelessNotify_Load);
            this.panBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNotify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNotify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
