/*
 * Runs a license-registration dialog that shows the current product and license state from
 * clsGlobal values, accepts a ten-character key, and reports the server's verdict. The constructor
 * fills the form in a fixed order: panel colors, localized captions, then the license values. A
 * registration starts from the Register button or the Enter key. It shows a wait form, checks the
 * key length, and passes the global serial number and the key to clsRegister.SetLinkLicenseKey.
 * After a successful call, the form refreshes its labels from the same globals and returns
 * DialogResult.OK. The forgotten-key link runs clsRegister.GetLicenseKey with the form's inputs
 * locked, then restores them.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using WaitForms;
using Application = System.Windows.Forms.Application;

namespace FolderProtect
{
    /// <summary>
    /// Modal-style dialog built on a Telerik RadForm; all license facts it shows come from
    /// clsGlobal statics rather than from constructor arguments.
    /// </summary>
    public class frmLicenseResult : RadForm
    {
        #region "Controls Designer"

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadLabel lblProductType;
        private Telerik.WinControls.UI.RadLabel lblProductType_c;
        private Telerik.WinControls.UI.RadLabel lblExpireDate;
        private Telerik.WinControls.UI.RadLabel lblExpireDate_c;
        private Telerik.WinControls.UI.RadLabel lblSerialNo_c;
        private Telerik.WinControls.UI.RadLabel lblLinkDate;
        private Telerik.WinControls.UI.RadLabel lblLinkDate_c;
        private Telerik.WinControls.UI.RadLabel lblPurchaseCount;
        private Telerik.WinControls.UI.RadLabel lblPurchaseCount_c;
        private Telerik.WinControls.UI.RadLabel lblPurchaseDate;
        private Telerik.WinControls.UI.RadLabel lblPurchaseDate_c;
        private Telerik.WinControls.UI.RadLabel lblLicensekey_c;
        /// <summary>
        /// Masked key entry: five letters or digits, a dash, five more, forced to upper case; Value
        /// excludes the dash and prompt characters.
        /// </summary>
        private Telerik.WinControls.UI.RadMaskedEditBox txtLicenseKey;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadLabel lblMessage;
        private System.Windows.Forms.Panel panInfo;
        private System.Windows.Forms.Panel panAction;
        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.UI.RadLabel linkGetLicenseKey;
        private System.Windows.Forms.Panel panCurrent;
        private Telerik.WinControls.UI.RadLabel lblProductInformation;
        private Telerik.WinControls.UI.RadLabel lblLicenseKeyInformation;
        /// <summary>
        /// Read-only box showing g_SerialNo; its border is hidden in InitializeStep so it reads
        /// like a label but can still be selected and copied.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtSerialNo;

        private Telerik.WinControls.UI.RadLabel lblLicenseKeyInformation_2;
        /// <summary>
        /// Read-only box for the most recently linked key, or the localized "none" text when no key
        /// is linked.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox txtLatestLicenseKey;
        private Telerik.WinControls.UI.RadLabel lblLicensekey_c2;
        private System.Windows.Forms.Panel panLatest;

        /// <summary>
        /// Disposes the designer component container only when called from Dispose(), not from the
        /// finalizer, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with four stacked panels: message at y=1, product state at y=108, key
        /// entry and buttons at y=246, and the last linked license at y=392. Label texts set here
        /// are placeholders that the language and data methods overwrite.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.lblLinkDate = new Telerik.WinControls.UI.RadLabel();
            this.lblLinkDate_c = new Telerik.WinControls.UI.RadLabel();
            this.lblPurchaseCount = new Telerik.WinControls.UI.RadLabel();
            this.lblPurchaseCount_c = new Telerik.WinControls.UI.RadLabel();
            this.lblPurchaseDate = new Telerik.WinControls.UI.RadLabel();
            this.lblPurchaseDate_c = new Telerik.WinControls.UI.RadLabel();
            this.lblProductType = new Telerik.WinControls.UI.RadLabel();
            this.lblProductType_c = new Telerik.WinControls.UI.RadLabel();
            this.lblExpireDate = new Telerik.WinControls.UI.RadLabel();
            this.lblExpireDate_c = new Telerik.WinControls.UI.RadLabel();
            this.lblLicensekey_c = new Telerik.WinControls.UI.RadLabel();
            this.lblSerialNo_c = new Telerik.WinControls.UI.RadLabel();
            this.txtLicenseKey = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.lblMessage = new Telerik.WinControls.UI.RadLabel();
            this.panInfo = new System.Windows.Forms.Panel();
            this.panAction = new System.Windows.Forms.Panel();
            this.lblLicenseKeyInformation = new Telerik.WinControls.UI.RadLabel();
            this.linkGetLicenseKey = new Telerik.WinControls.UI.RadLabel();
            this.lblLicenseKeyInformation_2 = new Telerik.WinControls.UI.RadLabel();
            this.txtLatestLicenseKey = new Telerik.WinControls.UI.RadTextBox();
            this.lblLicensekey_c2 = new Telerik.WinControls.UI.RadLabel();
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.panCurrent = new System.Windows.Forms.Panel();
            this.txtSerialNo = new Telerik.WinControls.UI.RadTextBox();
            this.lblProductInformation = new Telerik.WinControls.UI.RadLabel();
            this.panLatest = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLinkDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLinkDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseCount_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicensekey_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).BeginInit();
            this.panInfo.SuspendLayout();
            this.panAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGetLicenseKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatestLicenseKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicensekey_c2)).BeginInit();
            this.panCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductInformation)).BeginInit();
            this.panLatest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.Location = new System.Drawing.Point(516, 39);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(120, 32);
            this.cmdOK.TabIndex = 11;
            this.cmdOK.Text = "Register";
            this.cmdOK.ThemeName = "TelerikMetro";
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblLinkDate
            // 
            this.lblLinkDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinkDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLinkDate.Location = new System.Drawing.Point(305, 128);
            this.lblLinkDate.Name = "lblLinkDate";
            this.lblLinkDate.Size = new System.Drawing.Size(75, 21);
            this.lblLinkDate.TabIndex = 48;
            this.lblLinkDate.Text = "2018-01-01";
            this.lblLinkDate.ThemeName = "ControlDefault";
            // 
            // lblLinkDate_c
            // 
            this.lblLinkDate_c.AutoSize = false;
            this.lblLinkDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinkDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLinkDate_c.Location = new System.Drawing.Point(15, 128);
            this.lblLinkDate_c.Name = "lblLinkDate_c";
            this.lblLinkDate_c.Size = new System.Drawing.Size(270, 21);
            this.lblLinkDate_c.TabIndex = 47;
            this.lblLinkDate_c.Text = "Link Date";
            this.lblLinkDate_c.ThemeName = "ControlDefault";
            // 
            // lblPurchaseCount
            // 
            this.lblPurchaseCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPurchaseCount.Location = new System.Drawing.Point(305, 98);
            this.lblPurchaseCount.Name = "lblPurchaseCount";
            this.lblPurchaseCount.Size = new System.Drawing.Size(43, 21);
            this.lblPurchaseCount.TabIndex = 46;
            this.lblPurchaseCount.Text = "1 year";
            this.lblPurchaseCount.ThemeName = "ControlDefault";
            // 
            // lblPurchaseCount_c
            // 
            this.lblPurchaseCount_c.AutoSize = false;
            this.lblPurchaseCount_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseCount_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPurchaseCount_c.Location = new System.Drawing.Point(15, 98);
            this.lblPurchaseCount_c.Name = "lblPurchaseCount_c";
            this.lblPurchaseCount_c.Size = new System.Drawing.Size(270, 21);
            this.lblPurchaseCount_c.TabIndex = 45;
            this.lblPurchaseCount_c.Text = "Purchase Count";
            this.lblPurchaseCount_c.ThemeName = "ControlDefault";
            // 
            // lblPurchaseDate
            // 
            this.lblPurchaseDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPurchaseDate.Location = new System.Drawing.Point(305, 68);
            this.lblPurchaseDate.Name = "lblPurchaseDate";
            this.lblPurchaseDate.Size = new System.Drawing.Size(75, 21);
            this.lblPurchaseDate.TabIndex = 44;
            this.lblPurchaseDate.Text = "2018-01-01";
            this.lblPurchaseDate.ThemeName = "ControlDefault";
            // 
            // lblPurchaseDate_c
            // 
            this.lblPurchaseDate_c.AutoSize = false;
            this.lblPurchaseDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchaseDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblPurchaseDate_c.Location = new System.Drawing.Point(15, 68);
            this.lblPurchaseDate_c.Name = "lblPurchaseDate_c";
            this.lblPurchaseDate_c.Size = new System.Drawing.Size(270, 21);
            this.lblPurchaseDate_c.TabIndex = 43;
            this.lblPurchaseDate_c.Text = "Purchase Date";
            this.lblPurchaseDate_c.ThemeName = "ControlDefault";
            // 
            // lblProductType
            // 
            this.lblProductType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblProductType.Location = new System.Drawing.Point(305, 66);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Size = new System.Drawing.Size(56, 21);
            this.lblProductType.TabIndex = 42;
            this.lblProductType.Text = "Genuine";
            this.lblProductType.ThemeName = "ControlDefault";
            // 
            // lblProductType_c
            // 
            this.lblProductType_c.AutoSize = false;
            this.lblProductType_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductType_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblProductType_c.Location = new System.Drawing.Point(15, 66);
            this.lblProductType_c.Name = "lblProductType_c";
            this.lblProductType_c.Size = new System.Drawing.Size(270, 21);
            this.lblProductType_c.TabIndex = 41;
            this.lblProductType_c.Text = "Product type";
            this.lblProductType_c.ThemeName = "ControlDefault";
            // 
            // lblExpireDate
            // 
            this.lblExpireDate.AutoSize = false;
            this.lblExpireDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpireDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblExpireDate.Location = new System.Drawing.Point(305, 93);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new System.Drawing.Size(469, 38);
            this.lblExpireDate.TabIndex = 40;
            this.lblExpireDate.Text = "0000-00-00";
            this.lblExpireDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpireDate.ThemeName = "ControlDefault";
            // 
            // lblExpireDate_c
            // 
            this.lblExpireDate_c.AutoSize = false;
            this.lblExpireDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpireDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblExpireDate_c.Location = new System.Drawing.Point(15, 93);
            this.lblExpireDate_c.Name = "lblExpireDate_c";
            this.lblExpireDate_c.Size = new System.Drawing.Size(270, 38);
            this.lblExpireDate_c.TabIndex = 39;
            this.lblExpireDate_c.Text = "Expired at";
            this.lblExpireDate_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpireDate_c.ThemeName = "ControlDefault";
            // 
            // lblLicensekey_c
            // 
            this.lblLicensekey_c.AutoSize = false;
            this.lblLicensekey_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicensekey_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicensekey_c.Location = new System.Drawing.Point(15, 46);
            this.lblLicensekey_c.Name = "lblLicensekey_c";
            this.lblLicensekey_c.Size = new System.Drawing.Size(270, 21);
            this.lblLicensekey_c.TabIndex = 50;
            this.lblLicensekey_c.Text = "License key";
            this.lblLicensekey_c.ThemeName = "ControlDefault";
            // 
            // lblSerialNo_c
            // 
            this.lblSerialNo_c.AutoSize = false;
            this.lblSerialNo_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNo_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSerialNo_c.Location = new System.Drawing.Point(15, 39);
            this.lblSerialNo_c.Name = "lblSerialNo_c";
            this.lblSerialNo_c.Size = new System.Drawing.Size(270, 21);
            this.lblSerialNo_c.TabIndex = 37;
            this.lblSerialNo_c.Text = "Serial No";
            this.lblSerialNo_c.ThemeName = "ControlDefault";
            // 
            // txtLicenseKey
            // 
            this.txtLicenseKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLicenseKey.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicenseKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLicenseKey.Location = new System.Drawing.Point(305, 43);
            this.txtLicenseKey.Mask = "AAAAA-AAAAA";
            this.txtLicenseKey.MaskType = Telerik.WinControls.UI.MaskType.Standard;
            this.txtLicenseKey.Name = "txtLicenseKey";
            this.txtLicenseKey.Size = new System.Drawing.Size(99, 24);
            this.txtLicenseKey.TabIndex = 10;
            this.txtLicenseKey.TabStop = false;
            this.txtLicenseKey.Text = "_____-_____";
            this.txtLicenseKey.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtLicenseKey.ThemeName = "TelerikMetro";
            this.txtLicenseKey.UseGenericBorderPaint = true;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(654, 39);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 32);
            this.cmdCancel.TabIndex = 12;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.ThemeName = "TelerikMetro";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = false;
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMessage.Location = new System.Drawing.Point(15, 3);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(755, 95);
            this.lblMessage.TabIndex = 57;
            this.lblMessage.Text = "If you have purchased a license key, please register it.";
            this.lblMessage.ThemeName = "ControlDefault";
            // 
            // panInfo
            // 
            this.panInfo.Controls.Add(this.lblMessage);
            this.panInfo.Location = new System.Drawing.Point(2, 1);
            this.panInfo.Name = "panInfo";
            this.panInfo.Size = new System.Drawing.Size(786, 101);
            this.panInfo.TabIndex = 58;
            // 
            // panAction
            // 
            this.panAction.Controls.Add(this.lblLicenseKeyInformation);
            this.panAction.Controls.Add(this.txtLicenseKey);
            this.panAction.Controls.Add(this.linkGetLicenseKey);
            this.panAction.Controls.Add(this.cmdCancel);
            this.panAction.Controls.Add(this.cmdOK);
            this.panAction.Controls.Add(this.lblLicensekey_c);
            this.panAction.Location = new System.Drawing.Point(2, 246);
            this.panAction.Name = "panAction";
            this.panAction.Size = new System.Drawing.Size(786, 140);
            this.panAction.TabIndex = 59;
            // 
            // lblLicenseKeyInformation
            // 
            this.lblLicenseKeyInformation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseKeyInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicenseKeyInformation.Location = new System.Drawing.Point(15, 11);
            this.lblLicenseKeyInformation.Name = "lblLicenseKeyInformation";
            this.lblLicenseKeyInformation.Size = new System.Drawing.Size(131, 21);
            this.lblLicenseKeyInformation.TabIndex = 51;
            this.lblLicenseKeyInformation.Text = "License information";
            this.lblLicenseKeyInformation.ThemeName = "ControlDefault";
            // 
            // linkGetLicenseKey
            // 
            this.linkGetLicenseKey.AutoSize = false;
            this.linkGetLicenseKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkGetLicenseKey.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkGetLicenseKey.ForeColor = System.Drawing.Color.Blue;
            this.linkGetLicenseKey.Location = new System.Drawing.Point(15, 73);
            this.linkGetLicenseKey.Name = "linkGetLicenseKey";
            this.linkGetLicenseKey.Size = new System.Drawing.Size(759, 57);
            this.linkGetLicenseKey.TabIndex = 60;
            this.linkGetLicenseKey.Text = "Forgottn license Key ? Click here to get your license key via pre registered email";
            this.linkGetLicenseKey.Click += new System.EventHandler(this.linkGetLicenseKey_Click);
            // 
            // lblLicenseKeyInformation_2
            // 
            this.lblLicenseKeyInformation_2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseKeyInformation_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicenseKeyInformation_2.Location = new System.Drawing.Point(15, 11);
            this.lblLicenseKeyInformation_2.Name = "lblLicenseKeyInformation_2";
            this.lblLicenseKeyInformation_2.Size = new System.Drawing.Size(206, 21);
            this.lblLicenseKeyInformation_2.TabIndex = 55;
            this.lblLicenseKeyInformation_2.Text = "Latest used License information";
            this.lblLicenseKeyInformation_2.ThemeName = "ControlDefault";
            // 
            // txtLatestLicenseKey
            // 
            this.txtLatestLicenseKey.BackColor = System.Drawing.Color.Transparent;
            this.txtLatestLicenseKey.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLatestLicenseKey.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtLatestLicenseKey.Location = new System.Drawing.Point(305, 35);
            this.txtLatestLicenseKey.MaxLength = 64;
            this.txtLatestLicenseKey.Name = "txtLatestLicenseKey";
            this.txtLatestLicenseKey.ReadOnly = true;
            this.txtLatestLicenseKey.Size = new System.Drawing.Size(179, 26);
            this.txtLatestLicenseKey.TabIndex = 54;
            this.txtLatestLicenseKey.TabStop = false;
            this.txtLatestLicenseKey.ThemeName = "TelerikMetro";
            // 
            // lblLicensekey_c2
            // 
            this.lblLicensekey_c2.AutoSize = false;
            this.lblLicensekey_c2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicensekey_c2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicensekey_c2.Location = new System.Drawing.Point(15, 38);
            this.lblLicensekey_c2.Name = "lblLicensekey_c2";
            this.lblLicensekey_c2.Size = new System.Drawing.Size(270, 21);
            this.lblLicensekey_c2.TabIndex = 53;
            this.lblLicensekey_c2.Text = "License key";
            this.lblLicensekey_c2.ThemeName = "ControlDefault";
            // 
            // panCurrent
            // 
            this.panCurrent.Controls.Add(this.txtSerialNo);
            this.panCurrent.Controls.Add(this.lblProductInformation);
            this.panCurrent.Controls.Add(this.lblSerialNo_c);
            this.panCurrent.Controls.Add(this.lblProductType_c);
            this.panCurrent.Controls.Add(this.lblProductType);
            this.panCurrent.Controls.Add(this.lblExpireDate_c);
            this.panCurrent.Controls.Add(this.lblExpireDate);
            this.panCurrent.Location = new System.Drawing.Point(2, 108);
            this.panCurrent.Name = "panCurrent";
            this.panCurrent.Size = new System.Drawing.Size(786, 132);
            this.panCurrent.TabIndex = 61;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.Transparent;
            this.txtSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSerialNo.Location = new System.Drawing.Point(305, 36);
            this.txtSerialNo.MaxLength = 64;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.ReadOnly = true;
            this.txtSerialNo.Size = new System.Drawing.Size(284, 26);
            this.txtSerialNo.TabIndex = 44;
            this.txtSerialNo.TabStop = false;
            this.txtSerialNo.ThemeName = "TelerikMetro";
            // 
            // lblProductInformation
            // 
            this.lblProductInformation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductInformation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblProductInformation.Location = new System.Drawing.Point(15, 12);
            this.lblProductInformation.Name = "lblProductInformation";
            this.lblProductInformation.Size = new System.Drawing.Size(136, 21);
            this.lblProductInformation.TabIndex = 43;
            this.lblProductInformation.Text = "Product information";
            this.lblProductInformation.ThemeName = "ControlDefault";
            // 
            // panLatest
            // 
            this.panLatest.Controls.Add(this.lblLicenseKeyInformation_2);
            this.panLatest.Controls.Add(this.txtLatestLicenseKey);
            this.panLatest.Controls.Add(this.lblPurchaseCount_c);
            this.panLatest.Controls.Add(this.lblLicensekey_c2);
            this.panLatest.Controls.Add(this.lblPurchaseCount);
            this.panLatest.Controls.Add(this.lblPurchaseDate);
            this.panLatest.Controls.Add(this.lblLinkDate_c);
            this.panLatest.Controls.Add(this.lblPurchaseDate_c);
            this.panLatest.Controls.Add(this.lblLinkDate);
            this.panLatest.Location = new System.Drawing.Point(2, 392);
            this.panLatest.Name = "panLatest";
            this.panLatest.Size = new System.Drawing.Size(786, 156);
            this.panLatest.TabIndex = 62;
            // 
            // frmLicenseResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 551);
            this.ControlBox = false;
            this.Controls.Add(this.panLatest);
            this.Controls.Add(this.panCurrent);
            this.Controls.Add(this.panAction);
            this.Controls.Add(this.panInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmLicenseResult";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmLicenseResult";
            this.ThemeName = "TelerikMetro";
            this.Load += new System.EventHandler(this.frmLicenseResult_Load);
            this.Shown += new System.EventHandler(this.frmLicenseResult_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLicenseResult_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLinkDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLinkDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseCount_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPurchaseDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicensekey_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).EndInit();
            this.panInfo.ResumeLayout(false);
            this.panAction.ResumeLayout(false);
            this.panAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkGetLicenseKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicenseKeyInformation_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatestLicenseKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLicensekey_c2)).EndInit();
            this.panCurrent.ResumeLayout(false);
            this.panCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductInformation)).EndInit();
            this.panLatest.ResumeLayout(false);
            this.panLatest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// refCommon supplies the Unix-time conversion and the message boxes; refLog records every
        /// registration outcome.
        /// </summary>
        private clsCommon.main refCommon = new clsCommon.main();
        private clsLog.main refLog = new clsLog.main();

        /// <summary>
        /// Captions must be set before WriteLicenseData, because both write the same form, and the
        /// value labels must replace the designer's sample dates. IsTopMost lets the caller keep
        /// the dialog above other windows.
        /// </summary>
        public frmLicenseResult(Boolean IsTopMost)
        {
            // 이 호출은 Windows Form 디자이너에 필요합니다.
            InitializeComponent();

            //Initialize Step
            InitializeStep();

            //Language
            InitializeLanguage();

            //Write License Data
            WriteLicenseData();

            // Default result, so any close without a successful registration reports Cancel to the
            // caller.
            this.DialogResult = DialogResult.Cancel;

            this.TopMost = IsTopMost;
        }
        
        /// <summary>
        /// Applies the shared panel colors, with the action panel darker, and collapses the
        /// text-box borders so the two read-only boxes blend into their panels.
        /// </summary>
        private void InitializeStep()
        {
            panInfo.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panCurrent.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panAction.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround_dark;
            panLatest.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;

            txtSerialNo.TextBoxElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            txtSerialNo.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            txtLatestLicenseKey.TextBoxElement.Border.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            txtLatestLicenseKey.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        /// <summary>
        /// Localizes every caption. The captions for the expiry and purchase rows depend on the
        /// product type, so they match the values that WriteLicenseData puts beside them.
        /// </summary>
        private void InitializeLanguage()
        {
            this.Text = clsLang.clsLang.msg_register_licensekey;

            lblProductInformation.Text = clsLang.clsLang.msg_product_information;
            lblLicenseKeyInformation.Text = clsLang.clsLang.msg_licensekey_information;
            lblLicenseKeyInformation_2.Text = clsLang.clsLang.msg_licensekey_latest;

            lblMessage.Text = clsLang.clsLang.msg_register_licensekey_serialno;

            lblSerialNo_c.Text = clsLang.clsLang.msg_serialno;
            txtSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
            lblLicensekey_c.Text = clsLang.clsLang.msg_licensekey;
            lblLicensekey_c2.Text = clsLang.clsLang.msg_licensekey;

            lblProductType_c.Text = clsLang.clsLang.msg_product_type;
            lblPurchaseDate_c.Text = clsLang.clsLang.msg_purchase_date;
            lblLinkDate_c.Text = clsLang.clsLang.msg_register_date;

            // There are three families: USB usage count, document usage count, and any other type,
            // which is handled as date-based. The two count families show an available-count or
            // condition caption and "purchase times", while the rest show an expiry date and a
            // purchase period.
            if(clsGlobal.clsGlobal.g_ProductType == (int)clsCommon.main.productType.SecureUsbWithUsageCount)
            {
                lblExpireDate_c.Text = clsLang.clsLang.msg_usb_available_count;
                lblPurchaseCount_c.Text = clsLang.clsLang.msg_purchase_times;
            }
            else if (clsGlobal.clsGlobal.g_ProductType == (int)clsCommon.main.productType.SecureDocWithUsageCount)
            {
                lblExpireDate_c.Text = clsLang.clsLang.msg_expire_condition;
                lblPurchaseCount_c.Text = clsLang.clsLang.msg_purchase_times;
            }
            else
            {
                lblExpireDate_c.Text = clsLang.clsLang.msg_expire_date;
                lblPurchaseCount_c.Text = clsLang.clsLang.msg_purchase_period;
            }

            linkGetLicenseKey.Text = clsLang.clsLang.msg_licensekey_forgot;

            cmdOK.Text = clsLang.clsLang.msg_register;
            cmdCancel.Text = clsLang.clsLang.msg_close;
        }

        /// <summary>
        /// Fills the value labels from the globals. It runs once from the constructor and again
        /// after each successful registration, so every branch must overwrite the labels it owns.
        /// </summary>
        private void WriteLicenseData()
        {
            if(clsGlobal.clsGlobal.g_IsGenuine)
                lblProductType.Text = clsLang.clsLang.msg_product_type_genuine;
            else
                lblProductType.Text = clsLang.clsLang.msg_product_type_evaluation;
            
            // For both count types, a limited license shows g_USBRemainCount with the localized
            // "times" word. For example, a remaining count of 5 displays as "5 " followed by
            // msg_times, while an unlimited license shows msg_unlimited_license.
            if(clsGlobal.clsGlobal.g_ProductType == (int)clsCommon.main.productType.SecureUsbWithUsageCount)
            {
                if (clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                    lblExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                else
                    lblExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;
            }
            else if (clsGlobal.clsGlobal.g_ProductType == (int)clsCommon.main.productType.SecureDocWithUsageCount)
            {
                if (clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                    lblExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                else
                    lblExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;
            }
            else if (clsGlobal.clsGlobal.g_IsUnlimitedLicense)
            {
                lblExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
            }
            else
            {
                // Reached only for a date-based type without an unlimited license. The stored Unix
                // timestamp is converted and then shown as a short date in the current culture.
                DateTime dt
                    = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_UnixExpireDate);

                lblExpireDate.Text = dt.ToShortDateString();
            }

            //Latest Used LIcense data
            if (clsGlobal.clsGlobal.g_Link_LicenseKey.Length == 0)
            {
                // No linked key: show the localized "none" text, blank the three dependent labels,
                // and stop, so none of the timestamp conversions below run.
                txtLatestLicenseKey.Text = clsLang.clsLang.msg_none;
                lblPurchaseDate.Text = "";
                lblPurchaseCount.Text = "";
                lblLinkDate.Text = "";
                return;
            }

            //License key
            txtLatestLicenseKey.Text = clsGlobal.clsGlobal.g_Link_LicenseKey;

            //Purchase Date
            DateTime dtPurchaseDate
                    = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_Link_PurchaseDate);

            // A zero timestamp leaves the date blank instead of showing the date that zero
            // converts to; the conversion above runs either way.
            if(clsGlobal.clsGlobal.g_Link_PurchaseDate != 0)
                lblPurchaseDate.Text = dtPurchaseDate.ToShortDateString();
            else
                lblPurchaseDate.Text = "";

            //Purchase Count
            if(clsGlobal.clsGlobal.g_ProductType == (int)clsCommon.main.productType.SecureUsbWithUsageCount)
            {
                // For the USB count type, the unlimited flag is not checked here; a non-zero
                // purchased count shows as, for example, "3 times", and zero leaves the label
                // blank.
                if (clsGlobal.clsGlobal.g_Link_USBCount != 0)
                    lblPurchaseCount.Text = clsGlobal.clsGlobal.g_Link_USBCount.ToString() + " " + clsLang.clsLang.msg_times;
                else
                    lblPurchaseCount.Text = "";
            }
            else if(clsGlobal.clsGlobal.g_ProductType == (int)clsCommon.main.productType.SecureDocWithUsageCount)
            {
                // For the document count type, an unlimited license overrides the count. Otherwise
                // a count of zero blanks the label, the same as for the USB type.
                if (clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                    lblPurchaseCount.Text = clsLang.clsLang.msg_unlimited_license;
                else
                {
                    if(clsGlobal.clsGlobal.g_Link_USBCount != 0)
                        lblPurchaseCount.Text = clsGlobal.clsGlobal.g_Link_USBCount.ToString() + " " + clsLang.clsLang.msg_times;
                    else
                        lblPurchaseCount.Text = "";
                }
            }
            else
            {
                // For date-based types, a purchase of 2 years shows "2 " followed by msg_year.
                // With zero years the label is blank, and an unlimited license shows the unlimited
                // text instead.
                if (clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                    lblPurchaseCount.Text = clsLang.clsLang.msg_unlimited_license;
                else
                {
                    if (clsGlobal.clsGlobal.g_Link_YearCount != 0)
                        lblPurchaseCount.Text = clsGlobal.clsGlobal.g_Link_YearCount.ToString() + " " + clsLang.clsLang.msg_year;
                    else
                        lblPurchaseCount.Text = "";  
                }
            }

            //Link Date
            DateTime dtLinkDate
                    = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_Link_LinkDate);

            // The link date follows the same zero-means-blank rule as the purchase date.
            if(clsGlobal.clsGlobal.g_Link_LinkDate != 0)
                lblLinkDate.Text = dtLinkDate.ToShortDateString();
            else
                lblLinkDate.Text = "";
        }
        /// <summary>
        /// Puts the caret at the first mask slot, so typing fills the key from its first character.
        /// </summary>
        private void frmLicenseResult_Load(object sender, EventArgs e)
        {
            txtLicenseKey.Focus();
            txtLicenseKey.SelectionLength = 0;
            txtLicenseKey.SelectionStart = 0;
        }

        /// <summary>
        /// With an unlimited license there is nothing to register, so the key box, the Register
        /// button and the forgotten-key link are turned off once the form is visible.
        /// </summary>
        private void frmLicenseResult_Shown(object sender, EventArgs e)
        {
            if(clsGlobal.clsGlobal.g_IsUnlimitedLicense)
            {
                cmdOK.Enabled = false;
                txtLicenseKey.Enabled = false;
                linkGetLicenseKey.Enabled = false;
            }
        }    
        
        /// <summary>
        /// Validates the entered key, asks clsRegister to link it to g_SerialNo, and turns each
        /// LicenseType result into a log line and a message box. Only Success changes the form's
        /// state.
        /// </summary>
        private void SetLinkSerialNo()
        {
            string strLicenseKey = txtLicenseKey.Text.ToUpper();
            string szResult;

            // The length is checked on Value, which holds the key without the dash or prompts.
            // "ABCDE-FGHIJ" gives 10 and passes, while a partial "ABC__-_____" gives 3 and shows
            // the input warning. The key actually sent is taken from Text.
            if (txtLicenseKey.Value.ToString().ToUpper().Length != 10)
            {
                szResult = clsLang.clsLang.msg_register_input_licensekey;
                
                refCommon.ShowMyMessageBox(this, szResult, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning, "");
            }
            else
            {
                
                //Check SerialNo
                clsRegister.clsRegister.LicenseType licenseType;
                clsRegister.clsRegister refMyRegister = new clsRegister.clsRegister();
                
                // Synchronous call; the UI thread waits here while the wait form from cmdOK_Click
                // stays visible.
                licenseType = refMyRegister.SetLinkLicenseKey(clsGlobal.clsGlobal.g_SerialNo, strLicenseKey);
                
                switch (licenseType)
                {
                    case clsRegister.clsRegister.LicenseType.Error_Network:
                        refLog.WriteLogFile("License Check . Error_NetWork", clsLog.main.LogType.Error);

                        szResult = clsLang.clsLang.msg_register_network_fail;
                        refCommon.ShowMyMessageBox(this, szResult, MessageBoxButtons.OK, 
                            clsCommon.main.MessageType.Error, "");
                        break;
                    case clsRegister.clsRegister.LicenseType.Error_DB: //Error
                        refLog.WriteLogFile("License Check . Error_DB", clsLog.main.LogType.Error);
                        
                        szResult = clsLang.clsLang.msg_register_internal_error;
                        refCommon.ShowMyMessageBox(this, szResult, MessageBoxButtons.OK, 
                            clsCommon.main.MessageType.Error, "");
                        break;
                    case clsRegister.clsRegister.LicenseType.Error_WrongSerialNo:
                        refLog.WriteLogFile("License Check . Error_WrongSerialNo", clsLog.main.LogType.Error);

                        szResult = clsLang.clsLang.msg_register_wrong_serialno;
                        refCommon.ShowMyMessageBox(this, szResult, MessageBoxButtons.OK, 
                            clsCommon.main.MessageType.Error, "");
                        break;
                    case clsRegister.clsRegister.LicenseType.Error_WrongLicenseKey:   
                        refLog.WriteLogFile("License Check . Error_WrongLicenseKey", clsLog.main.LogType.Error);

                        szResult = clsLang.clsLang.msg_register_wrong_licensekey; 
                        refCommon.ShowMyMessageBox(this, szResult, MessageBoxButtons.OK, 
                            clsCommon.main.MessageType.Error, "");
                        break;
                    // Refreshes the labels first, so the user sees the new license state behind
                    // the success message.
                    case clsRegister.clsRegister.LicenseType.Success:   
                        //Write License Key Result Data
                        WriteLicenseData();

                        refLog.WriteLogFile("License Check . Success", clsLog.main.LogType.Error);
                        
                        szResult = String.Format(clsLang.clsLang.msg_register_success_licensekey, clsGlobal.clsGlobal.g_SerialNo);
                        refCommon.ShowMyMessageBox(this, szResult, MessageBoxButtons.OK, 
                            clsCommon.main.MessageType.Notify, "");
                        // If the form was opened with ShowDialog, a non-None DialogResult makes it
                        // close once this event finishes. The caller receives OK.
                        this.DialogResult = DialogResult.OK;

                        // Blocks a second registration from this dialog and relabels Cancel as a
                        // plain close.
                        cmdOK.Enabled = false;
                        cmdCancel.Text = clsLang.clsLang.msg_close;

                        if(clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                        {
                            txtLicenseKey.Enabled = false;
                            linkGetLicenseKey.Enabled = false;
                        }
                        
                        break;
                    // The message depends on whether g_Link_SerialNo equals this machine's
                    // g_SerialNo. If the serials match, the key is reported as already used here;
                    // otherwise the other serial number is formatted into the message.
                    case clsRegister.clsRegister.LicenseType.AlreadyUsed:
                        refLog.WriteLogFile("License Check . AlreadyUsed", clsLog.main.LogType.Error);


                        if(clsGlobal.clsGlobal.g_Link_SerialNo == clsGlobal.clsGlobal.g_SerialNo)
                        {
                            szResult = clsLang.clsLang.msg_register_already_same_used_licensekey;
                        }
                        else
                        {
                            szResult = String.Format(clsLang.clsLang.msg_register_already_used_licensekey
                                    , clsGlobal.clsGlobal.g_Link_SerialNo);
                        }

                        refCommon.ShowMyMessageBox(this, szResult, MessageBoxButtons.OK, clsCommon.main.MessageType.Error,
                            "");

                        break;      
                    // Any result not handled above is logged and reported as an internal error.
                    default:
                        refLog.WriteLogFile("License Check . Dont know", clsLog.main.LogType.Error);
                        
                        szResult = clsLang.clsLang.msg_register_internal_error;
                        refCommon.ShowMyMessageBox(this, szResult, MessageBoxButtons.OK, 
                            clsCommon.main.MessageType.Error, "");
                        break;
                }    
            }
        }
        private void cmdOK_Click(object sender, EventArgs e)
        {
            //Loading ing
            WaitForm pleaseWaitForm = new WaitForm();
            // The wait form is owned by this dialog. DoEvents lets it paint before the blocking
            // registration call starts.
            pleaseWaitForm.Show(this, null);
            Application.DoEvents();

            SetLinkSerialNo();

            //Loading end
            pleaseWaitForm.Dispose();
        }

        /// <summary>
        /// KeyPreview is on, so Escape and Enter reach the form even while a child control has
        /// focus. Each key acts only when its button is enabled and visible, which keeps the Shown
        /// and success lockouts in force. A null EventArgs is passed because neither handler reads
        /// it.
        /// </summary>
        private void frmLicenseResult_KeyDown(object sender, KeyEventArgs e)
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

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Closing keeps whatever DialogResult was last set: Cancel from the constructor, or OK
            // after a success.
            this.Close();
        }

        private void linkGetLicenseKey_Click(object sender, EventArgs e)
        {
            //Loading ing
            WaitForm pleaseWaitForm = new WaitForm();
            pleaseWaitForm.Show(this, null);

            //Back up state
            bool before_txtLicenseKey = txtLicenseKey.Enabled;
            // The enabled states are saved before everything is locked, so any lockout from the
            // unlimited-license or success paths survives the request.
            bool before_cmdOK = cmdOK.Enabled;
            bool before_cmdCancel = cmdCancel.Enabled;

            // All four inputs are disabled so clicks handled during DoEvents cannot start another
            // request or close the dialog mid-call.
            linkGetLicenseKey.Enabled = false;
            txtLicenseKey.Enabled = false;
            cmdOK.Enabled = false;
            cmdCancel.Enabled = false;

            //apply change
            Application.DoEvents();

            // Recolors the link; nothing in this form sets the original blue again.
            linkGetLicenseKey.ForeColor = System.Drawing.Color.FromArgb(128, 96, 204);

            clsRegister.clsRegister refMyRegister = new clsRegister.clsRegister();

            // GetLicenseKey receives this form, presumably as owner for any dialogs it shows.
            // Whatever it returns, the link is re-enabled and the other three controls get back
            // their saved states.
            bool isSuccess =  refMyRegister.GetLicenseKey(this);

            if(isSuccess)
            {
                linkGetLicenseKey.Enabled = true;
                
                txtLicenseKey.Enabled = before_txtLicenseKey;
                cmdOK.Enabled = before_cmdOK;
                cmdCancel.Enabled = before_cmdCancel;
            }
            else
            {
                linkGetLicenseKey.Enabled = true;
                
                txtLicenseKey.Enabled = before_txtLicenseKey;
                cmdOK.Enabled = before_cmdOK;
                cmdCancel.Enabled = before_cmdCancel;
            }

            //Loading end
            pleaseWaitForm.Dispose();
        }
    }
}
