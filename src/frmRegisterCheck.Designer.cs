namespace FolderProtect
{
    partial class frmRegisterCheck
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            this.cmd01 = new Telerik.WinControls.UI.RadButton();
            this.cmd02 = new Telerik.WinControls.UI.RadButton();
            this.cmdLater = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmdPurchase = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdReRegister = new Telerik.WinControls.UI.RadButton();
            this.lblSerialNo_c = new Telerik.WinControls.UI.RadLabel();
            this.lblExpireDate_c = new Telerik.WinControls.UI.RadLabel();
            this.lblExpireDate = new Telerik.WinControls.UI.RadLabel();
            this.lblMessage = new Telerik.WinControls.UI.RadLabel();
            this.panBottom = new System.Windows.Forms.Panel();
            this.cmdLicense = new Telerik.WinControls.UI.RadButton();
            this.cmd03 = new Telerik.WinControls.UI.RadButton();
            this.lblProductType_c = new Telerik.WinControls.UI.RadLabel();
            this.lblProductType = new Telerik.WinControls.UI.RadLabel();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.txtSerialNo = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmd01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdReRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).BeginInit();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd01
            // 
            this.cmd01.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd01.Location = new System.Drawing.Point(326, 8);
            this.cmd01.Name = "cmd01";
            this.cmd01.Size = new System.Drawing.Size(120, 32);
            this.cmd01.TabIndex = 21;
            this.cmd01.Text = "01";
            this.cmd01.ThemeName = "TelerikMetro";
            this.cmd01.Visible = false;
            // 
            // cmd02
            // 
            this.cmd02.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd02.Location = new System.Drawing.Point(189, 8);
            this.cmd02.Name = "cmd02";
            this.cmd02.Size = new System.Drawing.Size(120, 32);
            this.cmd02.TabIndex = 22;
            this.cmd02.Text = "02";
            this.cmd02.ThemeName = "TelerikMetro";
            this.cmd02.Visible = false;
            // 
            // cmdLater
            // 
            this.cmdLater.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLater.Location = new System.Drawing.Point(497, 9);
            this.cmdLater.Name = "cmdLater";
            this.cmdLater.Size = new System.Drawing.Size(120, 32);
            this.cmdLater.TabIndex = 23;
            this.cmdLater.Text = "Later";
            this.cmdLater.ThemeName = "TelerikMetro";
            this.cmdLater.Visible = false;
            this.cmdLater.Click += new System.EventHandler(this.cmdLater_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(680, 15);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 32);
            this.cmdCancel.TabIndex = 24;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.ThemeName = "TelerikMetro";
            this.cmdCancel.Visible = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdPurchase
            // 
            this.cmdPurchase.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPurchase.Location = new System.Drawing.Point(519, 6);
            this.cmdPurchase.Name = "cmdPurchase";
            this.cmdPurchase.Size = new System.Drawing.Size(120, 32);
            this.cmdPurchase.TabIndex = 25;
            this.cmdPurchase.Text = "Purchase";
            this.cmdPurchase.ThemeName = "TelerikMetro";
            this.cmdPurchase.Visible = false;
            this.cmdPurchase.Click += new System.EventHandler(this.cmdPurchase_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.Location = new System.Drawing.Point(483, 18);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(120, 32);
            this.cmdOK.TabIndex = 26;
            this.cmdOK.Text = "OK";
            this.cmdOK.ThemeName = "TelerikMetro";
            this.cmdOK.Visible = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdReRegister
            // 
            this.cmdReRegister.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdReRegister.Location = new System.Drawing.Point(468, 41);
            this.cmdReRegister.Name = "cmdReRegister";
            this.cmdReRegister.Size = new System.Drawing.Size(120, 32);
            this.cmdReRegister.TabIndex = 27;
            this.cmdReRegister.Text = "ReRegister";
            this.cmdReRegister.ThemeName = "TelerikMetro";
            this.cmdReRegister.Visible = false;
            this.cmdReRegister.Click += new System.EventHandler(this.cmdReRegister_Click);
            // 
            // lblSerialNo_c
            // 
            this.lblSerialNo_c.AutoSize = false;
            this.lblSerialNo_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNo_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSerialNo_c.Location = new System.Drawing.Point(18, 15);
            this.lblSerialNo_c.Name = "lblSerialNo_c";
            this.lblSerialNo_c.Size = new System.Drawing.Size(242, 21);
            this.lblSerialNo_c.TabIndex = 28;
            this.lblSerialNo_c.Text = "Serial No";
            this.lblSerialNo_c.ThemeName = "ControlDefault";
            // 
            // lblExpireDate_c
            // 
            this.lblExpireDate_c.AutoSize = false;
            this.lblExpireDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpireDate_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblExpireDate_c.Location = new System.Drawing.Point(18, 69);
            this.lblExpireDate_c.Name = "lblExpireDate_c";
            this.lblExpireDate_c.Size = new System.Drawing.Size(242, 38);
            this.lblExpireDate_c.TabIndex = 30;
            this.lblExpireDate_c.Text = "Expired at";
            this.lblExpireDate_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpireDate_c.ThemeName = "ControlDefault";
            this.lblExpireDate_c.Visible = false;
            // 
            // lblExpireDate
            // 
            this.lblExpireDate.AutoSize = false;
            this.lblExpireDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpireDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblExpireDate.Location = new System.Drawing.Point(287, 69);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new System.Drawing.Size(193, 38);
            this.lblExpireDate.TabIndex = 31;
            this.lblExpireDate.Text = "0000-00-00";
            this.lblExpireDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpireDate.ThemeName = "ControlDefault";
            this.lblExpireDate.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = false;
            this.lblMessage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMessage.Location = new System.Drawing.Point(18, 114);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(462, 145);
            this.lblMessage.TabIndex = 32;
            this.lblMessage.Text = "..";
            this.lblMessage.ThemeName = "ControlDefault";
            this.lblMessage.Visible = false;
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.cmdLicense);
            this.panBottom.Controls.Add(this.cmd03);
            this.panBottom.Controls.Add(this.cmdReRegister);
            this.panBottom.Controls.Add(this.cmd01);
            this.panBottom.Controls.Add(this.cmd02);
            this.panBottom.Controls.Add(this.cmdOK);
            this.panBottom.Controls.Add(this.cmdPurchase);
            this.panBottom.Controls.Add(this.cmdLater);
            this.panBottom.Controls.Add(this.cmdCancel);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 265);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(492, 50);
            this.panBottom.TabIndex = 34;
            // 
            // cmdLicense
            // 
            this.cmdLicense.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLicense.Location = new System.Drawing.Point(3, 31);
            this.cmdLicense.Name = "cmdLicense";
            this.cmdLicense.Size = new System.Drawing.Size(199, 32);
            this.cmdLicense.TabIndex = 28;
            this.cmdLicense.Text = "License key registration";
            this.cmdLicense.ThemeName = "TelerikMetro";
            this.cmdLicense.Visible = false;
            this.cmdLicense.Click += new System.EventHandler(this.cmdLicense_Click);
            // 
            // cmd03
            // 
            this.cmd03.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd03.Location = new System.Drawing.Point(52, 8);
            this.cmd03.Name = "cmd03";
            this.cmd03.Size = new System.Drawing.Size(120, 32);
            this.cmd03.TabIndex = 28;
            this.cmd03.Text = "03";
            this.cmd03.ThemeName = "TelerikMetro";
            this.cmd03.Visible = false;
            // 
            // lblProductType_c
            // 
            this.lblProductType_c.AutoSize = false;
            this.lblProductType_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductType_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblProductType_c.Location = new System.Drawing.Point(18, 42);
            this.lblProductType_c.Name = "lblProductType_c";
            this.lblProductType_c.Size = new System.Drawing.Size(242, 21);
            this.lblProductType_c.TabIndex = 35;
            this.lblProductType_c.Text = "Product type";
            this.lblProductType_c.ThemeName = "ControlDefault";
            this.lblProductType_c.Visible = false;
            // 
            // lblProductType
            // 
            this.lblProductType.AutoSize = false;
            this.lblProductType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProductType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblProductType.Location = new System.Drawing.Point(287, 42);
            this.lblProductType.Name = "lblProductType";
            this.lblProductType.Size = new System.Drawing.Size(193, 21);
            this.lblProductType.TabIndex = 36;
            this.lblProductType.Text = "Genuine";
            this.lblProductType.ThemeName = "ControlDefault";
            this.lblProductType.Visible = false;
            // 
            // tmrClose
            // 
            this.tmrClose.Interval = 60000;
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.BackColor = System.Drawing.Color.Transparent;
            this.txtSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSerialNo.Location = new System.Drawing.Point(287, 12);
            this.txtSerialNo.MaxLength = 64;
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.ReadOnly = true;
            this.txtSerialNo.Size = new System.Drawing.Size(205, 26);
            this.txtSerialNo.TabIndex = 37;
            this.txtSerialNo.TabStop = false;
            this.txtSerialNo.Text = "11122-33333";
            this.txtSerialNo.ThemeName = "TelerikMetro";
            // 
            // frmRegisterCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 315);
            this.ControlBox = false;
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.lblProductType);
            this.Controls.Add(this.lblProductType_c);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblExpireDate);
            this.Controls.Add(this.lblExpireDate_c);
            this.Controls.Add(this.lblSerialNo_c);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmRegisterCheck";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRegisterCheck";
            this.ThemeName = "TelerikMetro";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmRegisterCheck_Load);
            this.Shown += new System.EventHandler(this.frmRegisterCheck_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRegisterCheck_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmd01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdLater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdReRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSerialNo_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessage)).EndInit();
            this.panBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.UI.RadButton cmd01;
        private Telerik.WinControls.UI.RadButton cmdLater;
        private Telerik.WinControls.UI.RadButton cmd02;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmdPurchase;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdReRegister;
        private Telerik.WinControls.UI.RadLabel lblSerialNo_c;
        private Telerik.WinControls.UI.RadLabel lblExpireDate_c;
        private Telerik.WinControls.UI.RadLabel lblExpireDate;
        private Telerik.WinControls.UI.RadLabel lblMessage;
        private System.Windows.Forms.Panel panBottom;
        private Telerik.WinControls.UI.RadLabel lblProductType_c;
        private Telerik.WinControls.UI.RadLabel lblProductType;
        private System.Windows.Forms.Timer tmrClose;
        private Telerik.WinControls.UI.RadButton cmdLicense;
        private Telerik.WinControls.UI.RadButton cmd03;
        private Telerik.WinControls.UI.RadTextBox txtSerialNo;
    }
}
