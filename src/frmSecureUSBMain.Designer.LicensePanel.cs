/*
 * Lays out the license screen (read-only key and serial boxes, a masked AAAAA-AAAAA key entry,
 * labels and click handlers), then finishes initializing the whole form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Newtonsoft.Json.Linq;

using System.Net.NetworkInformation;

namespace FolderProtect
{
    public partial class frmSecureUSBMain : Telerik.WinControls.UI.RadForm, IMySecureUSBCloseInterface
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Every field used here must already exist; the EndInit and ResumeLayout calls come last
        /// so layout runs once, after all properties are set.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSecureUSBMain));

            // 
            // txtLatestLicenseKey
            // 
            this.txtLatestLicenseKey.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtLatestLicenseKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLatestLicenseKey.Location = new System.Drawing.Point(362, 38);
            this.txtLatestLicenseKey.MaxLength = 64;
            this.txtLatestLicenseKey.Name = "txtLatestLicenseKey";
            this.txtLatestLicenseKey.ReadOnly = true;
            this.txtLatestLicenseKey.Size = new System.Drawing.Size(194, 26);
            this.txtLatestLicenseKey.TabIndex = 119;
            this.txtLatestLicenseKey.TabStop = false;
            this.txtLatestLicenseKey.ThemeName = "TelerikMetro";
            // 
            // lblLicLinkDate_c
            // 
            this.lblLicLinkDate_c.AutoSize = false;
            this.lblLicLinkDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicLinkDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicLinkDate_c.Location = new System.Drawing.Point(55, 131);
            this.lblLicLinkDate_c.Name = "lblLicLinkDate_c";
            this.lblLicLinkDate_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicLinkDate_c.TabIndex = 112;
            this.lblLicLinkDate_c.Text = "Link Date";
            this.lblLicLinkDate_c.ThemeName = "ControlDefault";
            // 
            // lblLicLicensekey_c2
            // 
            this.lblLicLicensekey_c2.AutoSize = false;
            this.lblLicLicensekey_c2.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicLicensekey_c2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicLicensekey_c2.Location = new System.Drawing.Point(55, 41);
            this.lblLicLicensekey_c2.Name = "lblLicLicensekey_c2";
            this.lblLicLicensekey_c2.Size = new System.Drawing.Size(270, 21);
            this.lblLicLicensekey_c2.TabIndex = 118;
            this.lblLicLicensekey_c2.Text = "License key";
            this.lblLicLicensekey_c2.ThemeName = "ControlDefault";
            // 
            // lblLicPurchaseCount
            // 
            this.lblLicPurchaseCount.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicPurchaseCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicPurchaseCount.Location = new System.Drawing.Point(362, 101);
            this.lblLicPurchaseCount.Name = "lblLicPurchaseCount";
            this.lblLicPurchaseCount.Size = new System.Drawing.Size(43, 21);
            this.lblLicPurchaseCount.TabIndex = 111;
            this.lblLicPurchaseCount.Text = "1 year";
            this.lblLicPurchaseCount.ThemeName = "ControlDefault";
            // 
            // lblLicLinkDate
            // 
            this.lblLicLinkDate.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicLinkDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicLinkDate.Location = new System.Drawing.Point(362, 131);
            this.lblLicLinkDate.Name = "lblLicLinkDate";
            this.lblLicLinkDate.Size = new System.Drawing.Size(75, 21);
            this.lblLicLinkDate.TabIndex = 113;
            this.lblLicLinkDate.Text = "2018-01-01";
            this.lblLicLinkDate.ThemeName = "ControlDefault";
            // 
            // lblLicPurchaseCount_c
            // 
            this.lblLicPurchaseCount_c.AutoSize = false;
            this.lblLicPurchaseCount_c.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicPurchaseCount_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicPurchaseCount_c.Location = new System.Drawing.Point(55, 101);
            this.lblLicPurchaseCount_c.Name = "lblLicPurchaseCount_c";
            this.lblLicPurchaseCount_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicPurchaseCount_c.TabIndex = 110;
            this.lblLicPurchaseCount_c.Text = "Purchase Count";
            this.lblLicPurchaseCount_c.ThemeName = "ControlDefault";
            // 
            // lblLicPurchaseDate
            // 
            this.lblLicPurchaseDate.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicPurchaseDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicPurchaseDate.Location = new System.Drawing.Point(362, 71);
            this.lblLicPurchaseDate.Name = "lblLicPurchaseDate";
            this.lblLicPurchaseDate.Size = new System.Drawing.Size(75, 21);
            this.lblLicPurchaseDate.TabIndex = 109;
            this.lblLicPurchaseDate.Text = "2018-01-01";
            this.lblLicPurchaseDate.ThemeName = "ControlDefault";
            // 
            // lblLicPurchaseDate_c
            // 
            this.lblLicPurchaseDate_c.AutoSize = false;
            this.lblLicPurchaseDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicPurchaseDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicPurchaseDate_c.Location = new System.Drawing.Point(55, 71);
            this.lblLicPurchaseDate_c.Name = "lblLicPurchaseDate_c";
            this.lblLicPurchaseDate_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicPurchaseDate_c.TabIndex = 108;
            this.lblLicPurchaseDate_c.Text = "Purchase Date";
            this.lblLicPurchaseDate_c.ThemeName = "ControlDefault";
            // 
            // panLicense_Middle_3
            // 
            this.panLicense_Middle_3.Location = new System.Drawing.Point(21, 442);
            this.panLicense_Middle_3.Name = "panLicense_Middle_3";
            this.panLicense_Middle_3.Size = new System.Drawing.Size(790, 19);
            this.panLicense_Middle_3.TabIndex = 122;
            // 
            // panLicense_Action
            // 
            this.panLicense_Action.Controls.Add(this.lblLicenseKeyInformation);
            this.panLicense_Action.Controls.Add(this.cmdLicenseOK);
            this.panLicense_Action.Controls.Add(this.txtLicenseKey);
            this.panLicense_Action.Controls.Add(this.lblLicLicensekey_c);
            this.panLicense_Action.Controls.Add(this.linkGetLicenseKey);
            this.panLicense_Action.Location = new System.Drawing.Point(32, 281);
            this.panLicense_Action.Name = "panLicense_Action";
            this.panLicense_Action.Size = new System.Drawing.Size(989, 158);
            this.panLicense_Action.TabIndex = 10;
            // 
            // lblLicenseKeyInformation
            // 
            this.lblLicenseKeyInformation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblLicenseKeyInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicenseKeyInformation.Location = new System.Drawing.Point(55, 12);
            this.lblLicenseKeyInformation.Name = "lblLicenseKeyInformation";
            this.lblLicenseKeyInformation.Size = new System.Drawing.Size(131, 21);
            this.lblLicenseKeyInformation.TabIndex = 115;
            this.lblLicenseKeyInformation.Text = "License information";
            this.lblLicenseKeyInformation.ThemeName = "ControlDefault";
            // 
            // cmdLicenseOK
            // 
            this.cmdLicenseOK.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdLicenseOK.Location = new System.Drawing.Point(557, 44);
            this.cmdLicenseOK.Name = "cmdLicenseOK";
            this.cmdLicenseOK.Size = new System.Drawing.Size(120, 32);
            this.cmdLicenseOK.TabIndex = 12;
            this.cmdLicenseOK.Text = "OK";
            this.cmdLicenseOK.ThemeName = "TelerikMetro";
            this.cmdLicenseOK.Click += new System.EventHandler(this.cmdLicenseOK_Click);
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.CharacterCasing = CharacterCasing.Upper;
            this.txtLicenseKey.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.txtLicenseKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLicenseKey.Location = new System.Drawing.Point(362, 48);
            this.txtLicenseKey.Mask = "AAAAA-AAAAA";
            this.txtLicenseKey.MaskType = Telerik.WinControls.UI.MaskType.Standard;
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(99, 24);
            this.txtLicenseKey.TabIndex = 11;
            this.txtLicenseKey.TabStop = false;
            this.txtLicenseKey.Text = "_____-_____";
            this.txtLicenseKey.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtLicenseKey.ThemeName = "TelerikMetro";
            this.txtLicenseKey.UseGenericBorderPaint = true;
            // 
            // lblLicLicensekey_c
            // 
            this.lblLicLicensekey_c.AutoSize = false;
            this.lblLicLicensekey_c.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicLicensekey_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicLicensekey_c.Location = new System.Drawing.Point(55, 50);
            this.lblLicLicensekey_c.Name = "lblLicLicensekey_c";
            this.lblLicLicensekey_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicLicensekey_c.TabIndex = 50;
            this.lblLicLicensekey_c.Text = "License key";
            this.lblLicLicensekey_c.ThemeName = "ControlDefault";
            // 
            // linkGetLicenseKey
            // 
            this.linkGetLicenseKey.AutoSize = false;
            this.linkGetLicenseKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkGetLicenseKey.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline);
            this.linkGetLicenseKey.ForeColor = System.Drawing.Color.Blue;
            this.linkGetLicenseKey.Location = new System.Drawing.Point(55, 87);
            this.linkGetLicenseKey.Name = "linkGetLicenseKey";
            this.linkGetLicenseKey.Size = new System.Drawing.Size(890, 57);
            this.linkGetLicenseKey.TabIndex = 117;
            this.linkGetLicenseKey.Text = "Forgottn license Key ? Click here to get your license key via pre registered email";
            this.linkGetLicenseKey.Click += new System.EventHandler(this.linkGetLicenseKey_Click);
            // 
            // panLicense_Middle_2
            // 
            this.panLicense_Middle_2.Location = new System.Drawing.Point(10, 259);
            this.panLicense_Middle_2.Name = "panLicense_Middle_2";
            this.panLicense_Middle_2.Size = new System.Drawing.Size(790, 19);
            this.panLicense_Middle_2.TabIndex = 120;
            // 
            // panLicense_Current
            // 
            this.panLicense_Current.Controls.Add(this.txtLicSerialNo);
            this.panLicense_Current.Controls.Add(this.lblProductInformation);
            this.panLicense_Current.Controls.Add(this.lblLicSerialNo_c);
            this.panLicense_Current.Controls.Add(this.lblLicProductType_c);
            this.panLicense_Current.Controls.Add(this.lblLicProductType);
            this.panLicense_Current.Controls.Add(this.lblLicExpireDate_c);
            this.panLicense_Current.Controls.Add(this.lblLicExpireDate);
            this.panLicense_Current.Location = new System.Drawing.Point(48, 98);
            this.panLicense_Current.Name = "panLicense_Current";
            this.panLicense_Current.Size = new System.Drawing.Size(989, 160);
            this.panLicense_Current.TabIndex = 118;
            // 
            // txtLicSerialNo
            // 
            this.txtLicSerialNo.BackColor = Color.Transparent;
            this.txtLicSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtLicSerialNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLicSerialNo.Location = new System.Drawing.Point(362, 45);
            this.txtLicSerialNo.MaxLength = 64;
            this.txtLicSerialNo.Name = "txtLicSerialNo";
            this.txtLicSerialNo.ReadOnly = true;
            this.txtLicSerialNo.Size = new System.Drawing.Size(284, 26);
            this.txtLicSerialNo.TabIndex = 110;
            this.txtLicSerialNo.TabStop = false;
            this.txtLicSerialNo.ThemeName = "TelerikMetro";
            // 
            // lblProductInformation
            // 
            this.lblProductInformation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblProductInformation.Location = new System.Drawing.Point(55, 12);
            this.lblProductInformation.Name = "lblProductInformation";
            this.lblProductInformation.Size = new System.Drawing.Size(136, 21);
            this.lblProductInformation.TabIndex = 109;
            this.lblProductInformation.Text = "Product information";
            this.lblProductInformation.ThemeName = "ControlDefault";
            // 
            // lblLicSerialNo_c
            // 
            this.lblLicSerialNo_c.AutoSize = false;
            this.lblLicSerialNo_c.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicSerialNo_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicSerialNo_c.Location = new System.Drawing.Point(55, 48);
            this.lblLicSerialNo_c.Name = "lblLicSerialNo_c";
            this.lblLicSerialNo_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicSerialNo_c.TabIndex = 37;
            this.lblLicSerialNo_c.Text = "Serial No";
            this.lblLicSerialNo_c.ThemeName = "ControlDefault";
            // 
            // lblLicProductType_c
            // 
            this.lblLicProductType_c.AutoSize = false;
            this.lblLicProductType_c.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicProductType_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicProductType_c.Location = new System.Drawing.Point(55, 80);
            this.lblLicProductType_c.Name = "lblLicProductType_c";
            this.lblLicProductType_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicProductType_c.TabIndex = 106;
            this.lblLicProductType_c.Text = "Product type";
            this.lblLicProductType_c.ThemeName = "ControlDefault";
            // 
            // lblLicProductType
            // 
            this.lblLicProductType.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicProductType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicProductType.Location = new System.Drawing.Point(362, 80);
            this.lblLicProductType.Name = "lblLicProductType";
            this.lblLicProductType.Size = new System.Drawing.Size(56, 21);
            this.lblLicProductType.TabIndex = 107;
            this.lblLicProductType.Text = "Genuine";
            this.lblLicProductType.ThemeName = "ControlDefault";
            // 
            // lblLicExpireDate_c
            // 
            this.lblLicExpireDate_c.AutoSize = false;
            this.lblLicExpireDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicExpireDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicExpireDate_c.Location = new System.Drawing.Point(55, 113);
            this.lblLicExpireDate_c.Name = "lblLicExpireDate_c";
            this.lblLicExpireDate_c.Size = new System.Drawing.Size(270, 38);
            this.lblLicExpireDate_c.TabIndex = 104;
            this.lblLicExpireDate_c.Text = "Expired at";
            this.lblLicExpireDate_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLicExpireDate_c.ThemeName = "ControlDefault";
            // 
            // lblLicExpireDate
            // 
            this.lblLicExpireDate.AutoSize = false;
            this.lblLicExpireDate.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicExpireDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicExpireDate.Location = new System.Drawing.Point(362, 113);
            this.lblLicExpireDate.Name = "lblLicExpireDate";
            this.lblLicExpireDate.Size = new System.Drawing.Size(601, 38);
            this.lblLicExpireDate.TabIndex = 105;
            this.lblLicExpireDate.Text = "0000-00-00";
            this.lblLicExpireDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLicExpireDate.ThemeName = "ControlDefault";
            // 
            // panLicense_Middle
            // 
            this.panLicense_Middle.Location = new System.Drawing.Point(10, 83);
            this.panLicense_Middle.Name = "panLicense_Middle";
            this.panLicense_Middle.Size = new System.Drawing.Size(790, 10);
            this.panLicense_Middle.TabIndex = 115;
            // 
            // panLicense_Title
            // 
            this.panLicense_Title.Controls.Add(this.cmdToHomeLicense);
            this.panLicense_Title.Controls.Add(this.lblLicMessage);
            this.panLicense_Title.Location = new System.Drawing.Point(51, 6);
            this.panLicense_Title.Name = "panLicense_Title";
            this.panLicense_Title.Size = new System.Drawing.Size(986, 75);
            this.panLicense_Title.TabIndex = 15;
            // 
            // cmdToHomeLicense
            // 
            this.cmdToHomeLicense.AutoSize = true;
            this.cmdToHomeLicense.Image = global::FolderProtect.Properties.Resources.back_click;
            this.cmdToHomeLicense.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdToHomeLicense.Location = new System.Drawing.Point(20, 15);
            this.cmdToHomeLicense.Name = "cmdToHomeLicense";
            this.cmdToHomeLicense.Size = new System.Drawing.Size(64, 44);
            this.cmdToHomeLicense.TabIndex = 16;
            this.cmdToHomeLicense.ThemeName = "TelerikMetro";
            this.cmdToHomeLicense.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
            this.cmdToHomeLicense.Click += new System.EventHandler(this.cmdLicenseCancel_Click);
            this.cmdToHomeLicense.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
            this.cmdToHomeLicense.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
            this.cmdToHomeLicense.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
            // 
            // lblLicMessage
            // 
            this.lblLicMessage.AutoSize = false;
            this.lblLicMessage.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lblLicMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicMessage.Location = new System.Drawing.Point(94, 5);
            this.lblLicMessage.Name = "lblLicMessage";
            this.lblLicMessage.Size = new System.Drawing.Size(883, 66);
            this.lblLicMessage.TabIndex = 103;
            this.lblLicMessage.Text = "If you have purchased a license key, please include it in your serial number.\\n\\n" +
    "If you purchased from a program, the license is already included in the serial nu" +
    "mber.";
            this.lblLicMessage.ThemeName = "ControlDefault";
            // 
            // frmSecureUSBMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 665);
            this.Controls.Add(this.panLicense);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panModify);
            this.Controls.Add(this.panDetail);
            this.Controls.Add(this.panCreate);
            this.Controls.Add(this.panSub);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSecureUSBMain";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSecureUSBMain";
            this.ThemeName = "TelerikMetro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSecureUSBMain_FormClosing);
            this.Load += new System.EventHandler(this.frmSecureUSBMain_Load);
            this.Shown += new System.EventHandler(this.frmSecureUSBMain_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSecureUSBMain_KeyDown);
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainPage)).EndInit();
            this.mainPage.ResumeLayout(false);
            this.mainPage_Intro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pdfIntro)).EndInit();
            this.mainPage_Create.ResumeLayout(false);
            this.mainPage_Create.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailableCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark_Evaluation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark_Genuine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAvailableCount_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGenuine_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRefresh_Create)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToGenuine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreate.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCreate)).EndInit();
            this.mainPage_Release.ResumeLayout(false);
            this.mainPage_Release.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark_Disposal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark_Evaluation_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark_Genuine_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRemark_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelease.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRelease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRefresh_Release)).EndInit();
            this.mainPage_ViewLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLog)).EndInit();
            this.panLog_Top.ResumeLayout(false);
            this.panLog_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscardFinish)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiscardWaiting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPermission)).EndInit();
            this.mainPage_ChangePassword.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEMail)).EndInit();
            this.grpEMail.ResumeLayout(false);
            this.grpEMail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblUpdateEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangeEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdateEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdUpdateEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPassword)).EndInit();
            this.grpPassword.ResumeLayout(false);
            this.grpPassword.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPasswordConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConfirmPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblChangePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdChangePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSavePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            this.mainPage_Option.ResumeLayout(false);
            this.mainPage_Option.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLanguage)).EndInit();
            this.mainPage_Purchase.ResumeLayout(false);
            this.mainPage_Purchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo_l)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkMainPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo_l_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchase)).EndInit();
            this.mainPage_Exit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblQuitApplication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdClose)).EndInit();
            this.panCreate.ResumeLayout(false);
            this.pan04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblCreateStatus)).EndInit();
            this.pan03.ResumeLayout(false);
            this.pan03.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intLogOnCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intIdleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLogOnCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIdleTime)).EndInit();
            this.pan02.ResumeLayout(false);
            this.pan02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intExpireCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReleaseAfterExpired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNeedInternet)).EndInit();
            this.pan01.ResumeLayout(false);
            this.pan01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuestPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuestPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPassword)).EndInit();
            this.pan00.ResumeLayout(false);
            this.pan00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblUSBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSBName)).EndInit();
            this.panCreate_Menu.ResumeLayout(false);
            this.panCreate_Menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuMark)).EndInit();
            this.panCreate_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrev)).EndInit();
            this.panCreate_Top.ResumeLayout(false);
            this.panCreate_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCreateUSB)).EndInit();
            this.panSub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogHistory.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogHistory)).EndInit();
            this.panSub_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdSubOK)).EndInit();
            this.panSub_Title.ResumeLayout(false);
            this.panSub_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblUSBName_History)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome01)).EndInit();
            this.panModify.ResumeLayout(false);
            this.panModify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTempDisable_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblEMail_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveEMail_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLog_Modify)).EndInit();
            this.panModify_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK_Modify)).EndInit();
            this.panModify_Title.ResumeLayout(false);
            this.panModify_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUSBName_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intViewCount_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblViewCount_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuestPassword_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuestPassword_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminPassword_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPassword_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intLogOnCount_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intIdleTime_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLogOnCount_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIdleTime_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReleaseAfterExpired_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSettingsUSBName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDestroy_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intExpireCount_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireCount_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireDate_Modify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSBName_Modify)).EndInit();
            this.panDetail.ResumeLayout(false);
            this.pan02_Detail.ResumeLayout(false);
            this.pan02_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intLogOnCount_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intIdleTime_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLogOnCount_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIdleTime_Detail)).EndInit();
            this.pan01_Detail.ResumeLayout(false);
            this.pan01_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblEMail_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveEMail_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsReceiveLog_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intExpireCount_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReleaseAfterExpired_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireCount_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpireDate_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNeedInternet_Detail)).EndInit();
            this.pan00_Detail.ResumeLayout(false);
            this.pan00_Detail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblGuestPassword_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminPassword_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuestPassword_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdminPassword_Detail)).EndInit();
            this.panDetail_Menu.ResumeLayout(false);
            this.panDetail_Menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu02_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu01_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMenu00_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuMark_Detail)).EndInit();
            this.panDetail_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdNext_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrev_Detail)).EndInit();
            this.panDetail_Top.ResumeLayout(false);
            this.panDetail_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblUSBName_Detail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHome03)).EndInit();
            this.panLicense.ResumeLayout(false);
            this.panLicense_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicenseCancel)).EndInit();
            this.panLicense_Info.ResumeLayout(false);
            this.panLicense_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatestLicenseKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLinkDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLicensekey_c2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLinkDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseCount_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicPurchaseDate_c)).EndInit();
            this.panLicense_Action.ResumeLayout(false);
            this.panLicense_Action.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicenseOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicLicensekey_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGetLicenseKey)).EndInit();
            this.panLicense_Current.ResumeLayout(false);
            this.panLicense_Current.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicSerialNo_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicProductType_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicExpireDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicExpireDate)).EndInit();
            this.panLicense_Title.ResumeLayout(false);
            this.panLicense_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdToHomeLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
