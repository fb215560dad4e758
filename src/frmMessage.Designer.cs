namespace FolderProtect
{
    partial class frmMessage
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
            this.cmdRetry = new Telerik.WinControls.UI.RadButton();
            this.cmdIgnore = new Telerik.WinControls.UI.RadButton();
            this.cmdAbort = new Telerik.WinControls.UI.RadButton();
            this.cmdNo = new Telerik.WinControls.UI.RadButton();
            this.cmdYes = new Telerik.WinControls.UI.RadButton();
            this.cmdOK = new Telerik.WinControls.UI.RadButton();
            this.cmdCancel = new Telerik.WinControls.UI.RadButton();
            this.cmd03 = new Telerik.WinControls.UI.RadButton();
            this.cmd02 = new Telerik.WinControls.UI.RadButton();
            this.cmd01 = new Telerik.WinControls.UI.RadButton();
            this.lblTitle = new Telerik.WinControls.UI.RadLabel();
            this.panBottom = new System.Windows.Forms.Panel();
            this.cmdDownload = new Telerik.WinControls.UI.RadButton();
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmdRetry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdIgnore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAbort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdDownload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdRetry
            // 
            this.cmdRetry.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRetry.Location = new System.Drawing.Point(813, 3);
            this.cmdRetry.Name = "cmdRetry";
            this.cmdRetry.Size = new System.Drawing.Size(120, 32);
            this.cmdRetry.TabIndex = 24;
            this.cmdRetry.Text = "Retry";
            this.cmdRetry.ThemeName = "TelerikMetro";
            this.cmdRetry.Visible = false;
            this.cmdRetry.Click += new System.EventHandler(this.cmdRetry_Click);
            // 
            // cmdIgnore
            // 
            this.cmdIgnore.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdIgnore.Location = new System.Drawing.Point(787, 10);
            this.cmdIgnore.Name = "cmdIgnore";
            this.cmdIgnore.Size = new System.Drawing.Size(120, 32);
            this.cmdIgnore.TabIndex = 25;
            this.cmdIgnore.Text = "Ignore";
            this.cmdIgnore.ThemeName = "TelerikMetro";
            this.cmdIgnore.Visible = false;
            this.cmdIgnore.Click += new System.EventHandler(this.cmdIgnore_Click);
            // 
            // cmdAbort
            // 
            this.cmdAbort.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAbort.Location = new System.Drawing.Point(732, 22);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new System.Drawing.Size(120, 32);
            this.cmdAbort.TabIndex = 26;
            this.cmdAbort.Text = "Abort";
            this.cmdAbort.ThemeName = "TelerikMetro";
            this.cmdAbort.Visible = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // cmdNo
            // 
            this.cmdNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNo.Location = new System.Drawing.Point(509, 22);
            this.cmdNo.Name = "cmdNo";
            this.cmdNo.Size = new System.Drawing.Size(120, 32);
            this.cmdNo.TabIndex = 27;
            this.cmdNo.Text = "No";
            this.cmdNo.ThemeName = "TelerikMetro";
            this.cmdNo.Visible = false;
            this.cmdNo.Click += new System.EventHandler(this.cmdNo_Click);
            // 
            // cmdYes
            // 
            this.cmdYes.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdYes.Location = new System.Drawing.Point(532, 10);
            this.cmdYes.Name = "cmdYes";
            this.cmdYes.Size = new System.Drawing.Size(120, 32);
            this.cmdYes.TabIndex = 28;
            this.cmdYes.Text = "Yes";
            this.cmdYes.ThemeName = "TelerikMetro";
            this.cmdYes.Visible = false;
            this.cmdYes.Click += new System.EventHandler(this.cmdYes_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOK.Location = new System.Drawing.Point(556, 3);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(120, 32);
            this.cmdOK.TabIndex = 29;
            this.cmdOK.Text = "OK";
            this.cmdOK.ThemeName = "TelerikMetro";
            this.cmdOK.Visible = false;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel.Location = new System.Drawing.Point(124, 22);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(120, 32);
            this.cmdCancel.TabIndex = 30;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.ThemeName = "TelerikMetro";
            this.cmdCancel.Visible = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmd03
            // 
            this.cmd03.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd03.Location = new System.Drawing.Point(170, 10);
            this.cmd03.Name = "cmd03";
            this.cmd03.Size = new System.Drawing.Size(120, 32);
            this.cmd03.TabIndex = 34;
            this.cmd03.Text = "03";
            this.cmd03.ThemeName = "TelerikMetro";
            this.cmd03.Visible = false;
            // 
            // cmd02
            // 
            this.cmd02.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd02.Location = new System.Drawing.Point(283, 10);
            this.cmd02.Name = "cmd02";
            this.cmd02.Size = new System.Drawing.Size(120, 32);
            this.cmd02.TabIndex = 33;
            this.cmd02.Text = "02";
            this.cmd02.ThemeName = "TelerikMetro";
            this.cmd02.Visible = false;
            // 
            // cmd01
            // 
            this.cmd01.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd01.Location = new System.Drawing.Point(396, 10);
            this.cmd01.Name = "cmd01";
            this.cmd01.Size = new System.Drawing.Size(120, 32);
            this.cmd01.TabIndex = 32;
            this.cmd01.Text = "01";
            this.cmd01.ThemeName = "TelerikMetro";
            this.cmd01.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = false;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(910, 265);
            this.lblTitle.TabIndex = 35;
            this.lblTitle.Text = "Text...";
            this.lblTitle.ThemeName = "ControlDefault";
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.cmdDownload);
            this.panBottom.Controls.Add(this.cmdAbort);
            this.panBottom.Controls.Add(this.cmdCancel);
            this.panBottom.Controls.Add(this.cmd03);
            this.panBottom.Controls.Add(this.cmdNo);
            this.panBottom.Controls.Add(this.cmdYes);
            this.panBottom.Controls.Add(this.cmd01);
            this.panBottom.Controls.Add(this.cmdOK);
            this.panBottom.Controls.Add(this.cmd02);
            this.panBottom.Controls.Add(this.cmdRetry);
            this.panBottom.Controls.Add(this.cmdIgnore);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 265);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(910, 50);
            this.panBottom.TabIndex = 36;
            // 
            // cmdDownload
            // 
            this.cmdDownload.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDownload.Location = new System.Drawing.Point(12, 10);
            this.cmdDownload.Name = "cmdDownload";
            this.cmdDownload.Size = new System.Drawing.Size(120, 32);
            this.cmdDownload.TabIndex = 35;
            this.cmdDownload.Text = "Download";
            this.cmdDownload.ThemeName = "TelerikMetro";
            this.cmdDownload.Visible = false;
            this.cmdDownload.Click += new System.EventHandler(this.cmdDownload_Click);
            // 
            // tmrClose
            // 
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // frmMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(910, 315);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Name = "frmMessage";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Notify";
            this.ThemeName = "TelerikMetro";
            this.Load += new System.EventHandler(this.frmMessage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMessage_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmdRetry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdIgnore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdAbort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.panBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdDownload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        private Telerik.WinControls.UI.RadButton cmdRetry;
        private Telerik.WinControls.UI.RadButton cmdIgnore;
        private Telerik.WinControls.UI.RadButton cmdAbort;
        private Telerik.WinControls.UI.RadButton cmdNo;
        private Telerik.WinControls.UI.RadButton cmdYes;
        private Telerik.WinControls.UI.RadButton cmdOK;
        private Telerik.WinControls.UI.RadButton cmdCancel;
        private Telerik.WinControls.UI.RadButton cmd03;
        private Telerik.WinControls.UI.RadButton cmd02;
        private Telerik.WinControls.UI.RadButton cmd01;
        private Telerik.WinControls.UI.RadLabel lblTitle;
        private System.Windows.Forms.Panel panBottom;
        private Telerik.WinControls.UI.RadButton cmdDownload;
        private System.Windows.Forms.Timer tmrClose;
    }
}
