/*
 * Lays out part of the form in code: it sets fonts, positions, limits and text for the
 * create-wizard pages, log grid and modify panel, and wires their event handlers.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using Newtonsoft.Json.Linq;
using Telerik.WinControls;
using System.Drawing.Drawing2D;
using Telerik.WinControls.Data;
using Telerik.WinControls.GridView;
using Telerik.WinControls.Enumerations;

namespace FolderProtect
{
	public partial class frmSecureUSBMain : Telerik.WinControls.UI.RadForm, IMySecureUSBCloseInterface
	{
		/// <summary>
		/// The grid columns built here are added to the log grid in the order they are declared,
		/// and that order sets the grid's column order.
		/// </summary>
		private void InitializeComponentPart3()
		{
			Telerik.WinControls.UI.GridViewDateTimeColumn GridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn GridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.TableViewDefinition TableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			//
			// lblSerialNo_l_c
			//
			this.lblSerialNo_l_c.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSerialNo_l_c.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblSerialNo_l_c.Location = new System.Drawing.Point(30, 32);
			this.lblSerialNo_l_c.Name = "lblSerialNo_l_c";
			this.lblSerialNo_l_c.Size = new System.Drawing.Size(275, 21);
			this.lblSerialNo_l_c.TabIndex = 105;
			this.lblSerialNo_l_c.Text = "Serial No";
			this.lblSerialNo_l_c.ThemeName = "ControlDefault";
			//
			// cmdPurchase
			//
			this.cmdPurchase.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPurchase.Location = new System.Drawing.Point(30, 310);
			this.cmdPurchase.Name = "cmdPurchase";
			this.cmdPurchase.Size = new System.Drawing.Size(237, 32);
			this.cmdPurchase.TabIndex = 104;
			this.cmdPurchase.Text = "Purchase";
			this.cmdPurchase.ThemeName = "TelerikMetro";
			this.cmdPurchase.Click += new System.EventHandler(this.cmdPurchase_Click);
			//
			// lblPurchase
			//
			this.lblPurchase.AutoSize = false;
			this.lblPurchase.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPurchase.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblPurchase.Location = new System.Drawing.Point(30, 164);
			this.lblPurchase.Name = "lblPurchase";
			this.lblPurchase.Size = new System.Drawing.Size(677, 113);
			this.lblPurchase.TabIndex = 103;
			this.lblPurchase.Text = "Do you want to extend your product life cycle?";
			this.lblPurchase.ThemeName = "ControlDefault";
			//
			// mainPage_Exit
			//
			this.mainPage_Exit.Controls.Add(this.lblQuitApplication);
			this.mainPage_Exit.Controls.Add(this.cmdClose);
			this.mainPage_Exit.ItemSize = new System.Drawing.SizeF(250, 50);
			this.mainPage_Exit.Location = new System.Drawing.Point(256, 5);
			this.mainPage_Exit.Name = "mainPage_Exit";
			this.mainPage_Exit.Size = new System.Drawing.Size(719, 632);
			this.mainPage_Exit.Text = "Exit";
			//
			// lblQuitApplication
			//
			this.lblQuitApplication.AutoSize = false;
			this.lblQuitApplication.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQuitApplication.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblQuitApplication.Location = new System.Drawing.Point(29, 161);
			this.lblQuitApplication.Name = "lblQuitApplication";
			this.lblQuitApplication.Size = new System.Drawing.Size(694, 83);
			this.lblQuitApplication.TabIndex = 100;
			this.lblQuitApplication.Text = "Really close application ?";
			this.lblQuitApplication.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblQuitApplication.ThemeName = "ControlDefault";
			//
			// cmdClose
			//
			this.cmdClose.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdClose.Location = new System.Drawing.Point(29, 257);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(200, 32);
			this.cmdClose.TabIndex = 48;
			this.cmdClose.Text = "OK";
			this.cmdClose.TextWrap = true;
			this.cmdClose.ThemeName = "TelerikMetro";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			//
			// panCreate
			//
			this.panCreate.Controls.Add(this.pan04);
			this.panCreate.Controls.Add(this.pan03);
			this.panCreate.Controls.Add(this.pan02);
			this.panCreate.Controls.Add(this.pan01);
			this.panCreate.Controls.Add(this.pan00);
			this.panCreate.Controls.Add(this.panCreate_Menu);
			this.panCreate.Controls.Add(this.panCreate_Bottom);
			this.panCreate.Controls.Add(this.panCreate_Top);
			this.panCreate.Location = new System.Drawing.Point(116, 12);
			this.panCreate.Name = "panCreate";
			this.panCreate.Size = new System.Drawing.Size(85, 124);
			this.panCreate.TabIndex = 30;
			//
			// pan04
			//
			this.pan04.Controls.Add(this.lblCreateStatus);
			this.pan04.Location = new System.Drawing.Point(601, 73);
			this.pan04.Name = "pan04";
			this.pan04.Size = new System.Drawing.Size(69, 84);
			this.pan04.TabIndex = 9;
			//
			// lblCreateStatus
			//
			this.lblCreateStatus.AutoSize = false;
			this.lblCreateStatus.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreateStatus.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblCreateStatus.Location = new System.Drawing.Point(32, 27);
			this.lblCreateStatus.Name = "lblCreateStatus";
			this.lblCreateStatus.Size = new System.Drawing.Size(677, 503);
			this.lblCreateStatus.TabIndex = 115;
			this.lblCreateStatus.Text = "Continue Create Secure USB";
			this.lblCreateStatus.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCreateStatus.ThemeName = "ControlDefault";
			//
			// pan03
			//
			this.pan03.Controls.Add(this.intLogOnCount);
			this.pan03.Controls.Add(this.intIdleTime);
			this.pan03.Controls.Add(this.chkLogOnCount);
			this.pan03.Controls.Add(this.chkIdleTime);
			this.pan03.Location = new System.Drawing.Point(513, 75);
			this.pan03.Name = "pan03";
			this.pan03.Size = new System.Drawing.Size(64, 82);
			this.pan03.TabIndex = 8;
			//
			// intLogOnCount
			//
			this.intLogOnCount.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.intLogOnCount.Location = new System.Drawing.Point(569, 92);
			this.intLogOnCount.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.intLogOnCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.intLogOnCount.Name = "intLogOnCount";
			this.intLogOnCount.NullableValue = new decimal?(new decimal(new int[] { 1, 0, 0, 0 }));
			this.intLogOnCount.Size = new System.Drawing.Size(106, 26);
			this.intLogOnCount.TabIndex = 8;
			this.intLogOnCount.TabStop = false;
			this.intLogOnCount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.intLogOnCount.ThemeName = "TelerikMetro";
			this.intLogOnCount.ThousandsSeparator = true;
			this.intLogOnCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// intIdleTime
			//
			this.intIdleTime.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.intIdleTime.Location = new System.Drawing.Point(569, 42);
			this.intIdleTime.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
			this.intIdleTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.intIdleTime.Name = "intIdleTime";
			this.intIdleTime.NullableValue = new decimal?(new decimal(new int[] { 1, 0, 0, 0 }));
			this.intIdleTime.Size = new System.Drawing.Size(106, 26);
			this.intIdleTime.TabIndex = 6;
			this.intIdleTime.TabStop = false;
			this.intIdleTime.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.intIdleTime.ThemeName = "TelerikMetro";
			this.intIdleTime.ThousandsSeparator = true;
			this.intIdleTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// chkLogOnCount
			//
			this.chkLogOnCount.AutoSize = false;
			this.chkLogOnCount.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkLogOnCount.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.chkLogOnCount.Location = new System.Drawing.Point(32, 86);
			this.chkLogOnCount.Name = "chkLogOnCount";
			this.chkLogOnCount.Size = new System.Drawing.Size(513, 38);
			this.chkLogOnCount.TabIndex = 7;
			this.chkLogOnCount.Text = "If input wring password, then delete Secure USB";
			this.chkLogOnCount.TextWrap = true;
			this.chkLogOnCount.ThemeName = "TelerikMetro";
			this.chkLogOnCount.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkLogOnCount_ToggleStateChanged);
			//
			// chkIdleTime
			//
			this.chkIdleTime.AutoSize = false;
			this.chkIdleTime.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIdleTime.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.chkIdleTime.Location = new System.Drawing.Point(32, 36);
			this.chkIdleTime.Name = "chkIdleTime";
			this.chkIdleTime.Size = new System.Drawing.Size(513, 38);
			this.chkIdleTime.TabIndex = 5;
			this.chkIdleTime.Text = "If exceed given idle time, close Secure USB";
			this.chkIdleTime.TextWrap = true;
			this.chkIdleTime.ThemeName = "TelerikMetro";
			this.chkIdleTime.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkIdleTime_ToggleStateChanged);
			//
			// pan02
			//
			this.pan02.Controls.Add(this.lblEMail);
			this.pan02.Controls.Add(this.txtReceiveEMail);
			this.pan02.Controls.Add(this.chkIsReceiveLog);
			this.pan02.Controls.Add(this.txtDate);
			this.pan02.Controls.Add(this.intExpireCount);
			this.pan02.Controls.Add(this.chkReleaseAfterExpired);
			this.pan02.Controls.Add(this.chkExpireCount);
			this.pan02.Controls.Add(this.chkExpireDate);
			this.pan02.Controls.Add(this.chkIsNeedInternet);
			this.pan02.Location = new System.Drawing.Point(404, 74);
			this.pan02.Name = "pan02";
			this.pan02.Size = new System.Drawing.Size(83, 103);
			this.pan02.TabIndex = 7;
			//
			// lblEMail
			//
			this.lblEMail.Enabled = false;
			this.lblEMail.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEMail.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblEMail.Location = new System.Drawing.Point(72, 297);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(39, 21);
			this.lblEMail.TabIndex = 102;
			this.lblEMail.Text = "EMail";
			this.lblEMail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEMail.ThemeName = "ControlDefault";
			//
			// txtReceiveEMail
			//
			this.txtReceiveEMail.AllowDrop = true;
			this.txtReceiveEMail.Enabled = false;
			this.txtReceiveEMail.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtReceiveEMail.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtReceiveEMail.Location = new System.Drawing.Point(282, 294);
			this.txtReceiveEMail.MaxLength = 64;
			this.txtReceiveEMail.Name = "txtReceiveEMail";
			this.txtReceiveEMail.Size = new System.Drawing.Size(393, 26);
			this.txtReceiveEMail.TabIndex = 101;
			this.txtReceiveEMail.ThemeName = "TelerikMetro";
			//
			// chkIsReceiveLog
			//
			this.chkIsReceiveLog.AutoSize = false;
			this.chkIsReceiveLog.Enabled = false;
			this.chkIsReceiveLog.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIsReceiveLog.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.chkIsReceiveLog.Location = new System.Drawing.Point(50, 242);
			this.chkIsReceiveLog.Name = "chkIsReceiveLog";
			this.chkIsReceiveLog.Size = new System.Drawing.Size(513, 42);
			this.chkIsReceiveLog.TabIndex = 100;
			this.chkIsReceiveLog.Text = "Is received log by email ?";
			this.chkIsReceiveLog.TextWrap = true;
			this.chkIsReceiveLog.ThemeName = "TelerikMetro";
			this.chkIsReceiveLog.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkIsReceiveLog_ToggleStateChanged);
			//
			// txtDate
			//
			this.txtDate.Enabled = false;
			this.txtDate.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.txtDate.Location = new System.Drawing.Point(569, 100);
			this.txtDate.MinDate = new DateTime(2017, 01, 01, 0, 0, 0, 0);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(106, 26);
			this.txtDate.TabIndex = 7;
			this.txtDate.TabStop = false;
			this.txtDate.Text = "8/5/2017";
			this.txtDate.ThemeName = "TelerikMetro";
			this.txtDate.Value = new DateTime(2017, 08, 05, 13, 28, 14, 105);
			//
			// intExpireCount
			//
			this.intExpireCount.Enabled = false;
			this.intExpireCount.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.intExpireCount.Location = new System.Drawing.Point(569, 150);
			this.intExpireCount.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.intExpireCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.intExpireCount.Name = "intExpireCount";
			this.intExpireCount.NullableValue = new decimal?(new decimal(new int[] { 1, 0, 0, 0 }));
			this.intExpireCount.Size = new System.Drawing.Size(106, 26);
			this.intExpireCount.TabIndex = 9;
			this.intExpireCount.TabStop = false;
			this.intExpireCount.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.intExpireCount.ThemeName = "TelerikMetro";
			this.intExpireCount.ThousandsSeparator = true;
			this.intExpireCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//
			// chkReleaseAfterExpired
			//
			this.chkReleaseAfterExpired.AutoSize = false;
			this.chkReleaseAfterExpired.Enabled = false;
			this.chkReleaseAfterExpired.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkReleaseAfterExpired.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.chkReleaseAfterExpired.Location = new System.Drawing.Point(50, 194);
			this.chkReleaseAfterExpired.Name = "chkReleaseAfterExpired";
			this.chkReleaseAfterExpired.Size = new System.Drawing.Size(494, 38);
			this.chkReleaseAfterExpired.TabIndex = 10;
			this.chkReleaseAfterExpired.Text = "Release Secure USB after expired";
			this.chkReleaseAfterExpired.TextWrap = true;
			this.chkReleaseAfterExpired.ThemeName = "TelerikMetro";
			//
			// chkExpireCount
			//
			this.chkExpireCount.AutoSize = false;
			this.chkExpireCount.Enabled = false;
			this.chkExpireCount.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkExpireCount.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.chkExpireCount.Location = new System.Drawing.Point(50, 144);
			this.chkExpireCount.Name = "chkExpireCount";
			this.chkExpireCount.Size = new System.Drawing.Size(494, 38);
			this.chkExpireCount.TabIndex = 8;
			this.chkExpireCount.Text = "Set Expire Count";
			this.chkExpireCount.TextWrap = true;
			this.chkExpireCount.ThemeName = "TelerikMetro";
			this.chkExpireCount.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkExpireCount_ToggleStateChanged);
			//
			// chkExpireDate
			//
			this.chkExpireDate.AutoSize = false;
			this.chkExpireDate.Enabled = false;
			this.chkExpireDate.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkExpireDate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.chkExpireDate.Location = new System.Drawing.Point(50, 94);
			this.chkExpireDate.Name = "chkExpireDate";
			this.chkExpireDate.Size = new System.Drawing.Size(494, 38);
			this.chkExpireDate.TabIndex = 6;
			this.chkExpireDate.Text = "Set Expire Date";
			this.chkExpireDate.TextWrap = true;
			this.chkExpireDate.ThemeName = "TelerikMetro";
			this.chkExpireDate.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkExpireDate_ToggleStateChanged);
			//
			// chkIsNeedInternet
			//
			this.chkIsNeedInternet.AutoSize = false;
			this.chkIsNeedInternet.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIsNeedInternet.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.chkIsNeedInternet.Location = new System.Drawing.Point(32, 36);
			this.chkIsNeedInternet.Name = "chkIsNeedInternet";
			this.chkIsNeedInternet.Size = new System.Drawing.Size(643, 38);
			this.chkIsNeedInternet.TabIndex = 5;
			this.chkIsNeedInternet.Text = "WEB is required for using Secure USB";
			this.chkIsNeedInternet.TextWrap = true;
			this.chkIsNeedInternet.ThemeName = "TelerikMetro";
			this.chkIsNeedInternet.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkIsNeedInternet_ToggleStateChanged);
			//
			// pan01
			//
			this.pan01.Controls.Add(this.lblGuestPassword);
			this.pan01.Controls.Add(this.lblAdminPassword);
			this.pan01.Controls.Add(this.txtGuestPassword);
			this.pan01.Controls.Add(this.txtAdminPassword);
			this.pan01.Location = new System.Drawing.Point(323, 74);
			this.pan01.Name = "pan01";
			this.pan01.Size = new System.Drawing.Size(70, 99);
			this.pan01.TabIndex = 6;
			//
			// lblGuestPassword
			//
			this.lblGuestPassword.AutoSize = false;
			this.lblGuestPassword.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGuestPassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblGuestPassword.Location = new System.Drawing.Point(32, 86);
			this.lblGuestPassword.Name = "lblGuestPassword";
			this.lblGuestPassword.Size = new System.Drawing.Size(174, 38);
			this.lblGuestPassword.TabIndex = 116;
			this.lblGuestPassword.Text = "Guest Password";
			this.lblGuestPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGuestPassword.ThemeName = "ControlDefault";
			//
			// lblAdminPassword
			//
			this.lblAdminPassword.AutoSize = false;
			this.lblAdminPassword.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAdminPassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblAdminPassword.Location = new System.Drawing.Point(32, 27);
			this.lblAdminPassword.Name = "lblAdminPassword";
			this.lblAdminPassword.Size = new System.Drawing.Size(174, 38);
			this.lblAdminPassword.TabIndex = 115;
			this.lblAdminPassword.Text = "Admin Password";
			this.lblAdminPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblAdminPassword.ThemeName = "ControlDefault";
			//
			// txtGuestPassword
			//
			this.txtGuestPassword.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtGuestPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtGuestPassword.Location = new System.Drawing.Point(229, 92);
			this.txtGuestPassword.MaxLength = 64;
			this.txtGuestPassword.Name = "txtGuestPassword";
			this.txtGuestPassword.Size = new System.Drawing.Size(355, 26);
			this.txtGuestPassword.TabIndex = 3;
			this.txtGuestPassword.ThemeName = "TelerikMetro";
			this.txtGuestPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGuestPassword_KeyDown);
			//
			// txtAdminPassword
			//
			this.txtAdminPassword.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAdminPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtAdminPassword.Location = new System.Drawing.Point(229, 33);
			this.txtAdminPassword.MaxLength = 64;
			this.txtAdminPassword.Name = "txtAdminPassword";
			this.txtAdminPassword.Size = new System.Drawing.Size(355, 26);
			this.txtAdminPassword.TabIndex = 1;
			this.txtAdminPassword.ThemeName = "TelerikMetro";
			this.txtAdminPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdminPassword_KeyDown);
			//
			// pan00
			//
			this.pan00.Controls.Add(this.lblUSBName);
			this.pan00.Controls.Add(this.txtUSBName);
			this.pan00.Location = new System.Drawing.Point(256, 77);
			this.pan00.Name = "pan00";
			this.pan00.Size = new System.Drawing.Size(61, 84);
			this.pan00.TabIndex = 5;
			//
			// lblUSBName
			//
			this.lblUSBName.AutoSize = false;
			this.lblUSBName.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUSBName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblUSBName.Location = new System.Drawing.Point(32, 27);
			this.lblUSBName.Name = "lblUSBName";
			this.lblUSBName.Size = new System.Drawing.Size(180, 38);
			this.lblUSBName.TabIndex = 114;
			this.lblUSBName.Text = "USB Name";
			this.lblUSBName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUSBName.ThemeName = "ControlDefault";
			//
			// txtUSBName
			//
			this.txtUSBName.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUSBName.Location = new System.Drawing.Point(229, 33);
			this.txtUSBName.MaxLength = 128;
			this.txtUSBName.Name = "txtUSBName";
			this.txtUSBName.Size = new System.Drawing.Size(355, 26);
			this.txtUSBName.TabIndex = 1;
			this.txtUSBName.ThemeName = "TelerikMetro";
			this.txtUSBName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUSBName_KeyDown);
			//
			// panCreate_Menu
			//
			this.panCreate_Menu.Controls.Add(this.lblMenu04);
			this.panCreate_Menu.Controls.Add(this.lblMenu03);
			this.panCreate_Menu.Controls.Add(this.lblMenu02);
			this.panCreate_Menu.Controls.Add(this.lblMenu01);
			this.panCreate_Menu.Controls.Add(this.lblMenu00);
			this.panCreate_Menu.Controls.Add(this.picMenuMark);
			this.panCreate_Menu.Controls.Add(this.shapeContainer1);
			this.panCreate_Menu.Location = new System.Drawing.Point(0, 60);
			this.panCreate_Menu.Name = "panCreate_Menu";
			this.panCreate_Menu.Size = new System.Drawing.Size(250, 255);
			this.panCreate_Menu.TabIndex = 0;
			//
			// lblMenu04
			//
			this.lblMenu04.AutoSize = false;
			this.lblMenu04.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu04.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblMenu04.Location = new System.Drawing.Point(21, 201);
			this.lblMenu04.Name = "lblMenu04";
			this.lblMenu04.Size = new System.Drawing.Size(216, 41);
			this.lblMenu04.TabIndex = 30;
			this.lblMenu04.Text = "Creating";
			this.lblMenu04.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblMenu03
			//
			this.lblMenu03.AutoSize = false;
			this.lblMenu03.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu03.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblMenu03.Location = new System.Drawing.Point(21, 156);
			this.lblMenu03.Name = "lblMenu03";
			this.lblMenu03.Size = new System.Drawing.Size(216, 41);
			this.lblMenu03.TabIndex = 29;
			this.lblMenu03.Text = "Set permission 2";
			this.lblMenu03.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblMenu02
			//
			this.lblMenu02.AutoSize = false;
			this.lblMenu02.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu02.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblMenu02.Location = new System.Drawing.Point(21, 112);
			this.lblMenu02.Name = "lblMenu02";
			this.lblMenu02.Size = new System.Drawing.Size(216, 41);
			this.lblMenu02.TabIndex = 28;
			this.lblMenu02.Text = "Set permission 1";
			this.lblMenu02.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblMenu01
			//
			this.lblMenu01.AutoSize = false;
			this.lblMenu01.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu01.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblMenu01.Location = new System.Drawing.Point(21, 65);
			this.lblMenu01.Name = "lblMenu01";
			this.lblMenu01.Size = new System.Drawing.Size(216, 41);
			this.lblMenu01.TabIndex = 27;
			this.lblMenu01.Text = "Set Password";
			this.lblMenu01.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblMenu00
			//
			this.lblMenu00.AutoSize = false;
			this.lblMenu00.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMenu00.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblMenu00.Location = new System.Drawing.Point(21, 18);
			this.lblMenu00.Name = "lblMenu00";
			this.lblMenu00.Size = new System.Drawing.Size(216, 41);
			this.lblMenu00.TabIndex = 26;
			this.lblMenu00.Text = "Set USB Name";
			this.lblMenu00.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// picMenuMark
			//
			this.picMenuMark.Location = new System.Drawing.Point(0, 20);
			this.picMenuMark.Name = "picMenuMark";
			this.picMenuMark.Size = new System.Drawing.Size(5, 41);
			this.picMenuMark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picMenuMark.TabIndex = 16;
			this.picMenuMark.TabStop = false;
			//
			// shapeContainer1
			//
			this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.lineShape1 });
			this.shapeContainer1.Size = new System.Drawing.Size(250, 255);
			this.shapeContainer1.TabIndex = 18;
			this.shapeContainer1.TabStop = false;
			//
			// lineShape1
			//
			this.lineShape1.BorderColor = System.Drawing.Color.SeaGreen;
			this.lineShape1.BorderWidth = 2;
			this.lineShape1.Name = "lineShape1";
			this.lineShape1.X1 = 245;
			this.lineShape1.X2 = 245;
			this.lineShape1.Y1 = -5;
			this.lineShape1.Y2 = 2000;
			//
			// panCreate_Bottom
			//
			this.panCreate_Bottom.Controls.Add(this.cmdNext);
			this.panCreate_Bottom.Controls.Add(this.cmdCancel);
			this.panCreate_Bottom.Controls.Add(this.cmdPrev);
			this.panCreate_Bottom.Location = new System.Drawing.Point(3, 415);
			this.panCreate_Bottom.Name = "panCreate_Bottom";
			this.panCreate_Bottom.Size = new System.Drawing.Size(976, 50);
			this.panCreate_Bottom.TabIndex = 20;
			//
			// cmdNext
			//
			this.cmdNext.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNext.Location = new System.Drawing.Point(714, 8);
			this.cmdNext.Name = "cmdNext";
			this.cmdNext.Size = new System.Drawing.Size(120, 30);
			this.cmdNext.TabIndex = 38;
			this.cmdNext.Text = "Next";
			this.cmdNext.ThemeName = "TelerikMetro";
			this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
			//
			// cmdCancel
			//
			this.cmdCancel.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCancel.Location = new System.Drawing.Point(851, 8);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(120, 30);
			this.cmdCancel.TabIndex = 39;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.ThemeName = "TelerikMetro";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			//
			// cmdPrev
			//
			this.cmdPrev.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdPrev.Location = new System.Drawing.Point(579, 8);
			this.cmdPrev.Name = "cmdPrev";
			this.cmdPrev.Size = new System.Drawing.Size(120, 30);
			this.cmdPrev.TabIndex = 37;
			this.cmdPrev.Text = "Prev";
			this.cmdPrev.ThemeName = "TelerikMetro";
			this.cmdPrev.Click += new System.EventHandler(this.cmdPrev_Click);
			//
			// panCreate_Top
			//
			this.panCreate_Top.Controls.Add(this.cmdToHome04);
			this.panCreate_Top.Controls.Add(this.lblCreateUSB);
			this.panCreate_Top.Location = new System.Drawing.Point(16, 6);
			this.panCreate_Top.Name = "panCreate_Top";
			this.panCreate_Top.Size = new System.Drawing.Size(992, 60);
			this.panCreate_Top.TabIndex = 30;
			//
			// cmdToHome04
			//
			this.cmdToHome04.AutoSize = true;
			this.cmdToHome04.Image = global::FolderProtect.Properties.Resources.back_click;
			this.cmdToHome04.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdToHome04.Location = new System.Drawing.Point(20, 8);
			this.cmdToHome04.Name = "cmdToHome04";
			this.cmdToHome04.Size = new System.Drawing.Size(64, 44);
			this.cmdToHome04.TabIndex = 116;
			this.cmdToHome04.ThemeName = "TelerikMetro";
			this.cmdToHome04.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
			this.cmdToHome04.Click += new System.EventHandler(this.cmdCancel_Click);
			this.cmdToHome04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
			this.cmdToHome04.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
			this.cmdToHome04.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
			//
			// lblCreateUSB
			//
			this.lblCreateUSB.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreateUSB.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblCreateUSB.Location = new System.Drawing.Point(262, 20);
			this.lblCreateUSB.Name = "lblCreateUSB";
			this.lblCreateUSB.Size = new System.Drawing.Size(73, 21);
			this.lblCreateUSB.TabIndex = 115;
			this.lblCreateUSB.Text = "Create USB";
			this.lblCreateUSB.ThemeName = "ControlDefault";
			//
			// panSub
			//
			this.panSub.Controls.Add(this.gridViewLogHistory);
			this.panSub.Controls.Add(this.panSub_Bottom);
			this.panSub.Controls.Add(this.panSub_Title);
			this.panSub.Location = new System.Drawing.Point(455, 10);
			this.panSub.Name = "panSub";
			this.panSub.Size = new System.Drawing.Size(85, 135);
			this.panSub.TabIndex = 31;
			this.panSub.Visible = false;
			//
			// gridViewLogHistory
			//
			this.gridViewLogHistory.AllowDrop = true;
			this.gridViewLogHistory.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gridViewLogHistory.Location = new System.Drawing.Point(13, 72);
			this.gridViewLogHistory.MasterTemplate.AllowAddNewRow = false;
			this.gridViewLogHistory.MasterTemplate.AllowCellContextMenu = false;
			this.gridViewLogHistory.MasterTemplate.AllowColumnHeaderContextMenu = false;
			this.gridViewLogHistory.MasterTemplate.AllowDragToGroup = false;
			this.gridViewLogHistory.MasterTemplate.AllowRowHeaderContextMenu = false;
			GridViewDateTimeColumn1.HeaderText = "TransDate";
			GridViewDateTimeColumn1.Name = "TransDate";
			GridViewTextBoxColumn1.HeaderText = "StatusCode";
			GridViewTextBoxColumn1.Name = "StatusCode";
			GridViewTextBoxColumn2.HeaderText = "SubCode";
			GridViewTextBoxColumn2.Name = "SubCode";
			GridViewTextBoxColumn3.HeaderText = "ComputerName";
			GridViewTextBoxColumn3.Name = "ComputerName";
			GridViewTextBoxColumn4.HeaderText = "UserName";
			GridViewTextBoxColumn4.Name = "UserName";
			GridViewTextBoxColumn5.HeaderText = "Country";
			GridViewTextBoxColumn5.Name = "Country";
			GridViewTextBoxColumn6.HeaderText = "Region";
			GridViewTextBoxColumn6.Name = "Region";
			GridViewTextBoxColumn7.HeaderText = "City";
			GridViewTextBoxColumn7.Name = "City";
			GridViewTextBoxColumn8.HeaderText = "Zip";
			GridViewTextBoxColumn8.Name = "Zip";
			GridViewTextBoxColumn9.HeaderText = "Latitude";
			GridViewTextBoxColumn9.Name = "Latitude";
			GridViewTextBoxColumn10.HeaderText = "Longitude";
			GridViewTextBoxColumn10.Name = "Longitude";
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewDateTimeColumn1);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn1);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn2);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn3);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn4);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn5);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn6);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn7);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn8);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn9);
			this.gridViewLogHistory.MasterTemplate.Columns.Add(GridViewTextBoxColumn10);
			this.gridViewLogHistory.MasterTemplate.ShowGroupedColumns = true;
			this.gridViewLogHistory.MasterTemplate.ViewDefinition = TableViewDefinition1;
			this.gridViewLogHistory.Name = "gridViewLogHistory";
			this.gridViewLogHistory.ShowGroupPanel = false;
			this.gridViewLogHistory.ShowNoDataText = false;
			this.gridViewLogHistory.Size = new System.Drawing.Size(766, 429);
			this.gridViewLogHistory.TabIndex = 35;
			this.gridViewLogHistory.ThemeName = "TelerikMetro";
			this.gridViewLogHistory.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewLogHistory_CellFormatting);
			this.gridViewLogHistory.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewLog_ViewCellFormatting);
			this.gridViewLogHistory.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewLogHistory_CellDoubleClick);
			this.gridViewLogHistory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewLogHistory_MouseMove);
			//
			// panSub_Bottom
			//
			this.panSub_Bottom.Controls.Add(this.cmdSubOK);
			this.panSub_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panSub_Bottom.Location = new System.Drawing.Point(0, 85);
			this.panSub_Bottom.Name = "panSub_Bottom";
			this.panSub_Bottom.Size = new System.Drawing.Size(85, 50);
			this.panSub_Bottom.TabIndex = 40;
			//
			// cmdSubOK
			//
			this.cmdSubOK.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSubOK.Location = new System.Drawing.Point(851, 8);
			this.cmdSubOK.Name = "cmdSubOK";
			this.cmdSubOK.Size = new System.Drawing.Size(120, 32);
			this.cmdSubOK.TabIndex = 38;
			this.cmdSubOK.Text = "Close";
			this.cmdSubOK.ThemeName = "TelerikMetro";
			this.cmdSubOK.Click += new System.EventHandler(this.cmdSubOK_Click);
			//
			// panSub_Title
			//
			this.panSub_Title.Controls.Add(this.lblUSBName_History);
			this.panSub_Title.Controls.Add(this.cmdToHome01);
			this.panSub_Title.Location = new System.Drawing.Point(3, 6);
			this.panSub_Title.Name = "panSub_Title";
			this.panSub_Title.Size = new System.Drawing.Size(1022, 60);
			this.panSub_Title.TabIndex = 50;
			//
			// lblUSBName_History
			//
			this.lblUSBName_History.AutoSize = false;
			this.lblUSBName_History.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUSBName_History.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblUSBName_History.Location = new System.Drawing.Point(262, 3);
			this.lblUSBName_History.Name = "lblUSBName_History";
			this.lblUSBName_History.Size = new System.Drawing.Size(706, 54);
			this.lblUSBName_History.TabIndex = 113;
			this.lblUSBName_History.Text = "USB Name descriptions.";
			this.lblUSBName_History.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblUSBName_History.ThemeName = "ControlDefault";
			//
			// cmdToHome01
			//
			this.cmdToHome01.AutoSize = true;
			this.cmdToHome01.Image = global::FolderProtect.Properties.Resources.back_click;
			this.cmdToHome01.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cmdToHome01.Location = new System.Drawing.Point(20, 8);
			this.cmdToHome01.Name = "cmdToHome01";
			this.cmdToHome01.Size = new System.Drawing.Size(64, 44);
			this.cmdToHome01.TabIndex = 44;
			this.cmdToHome01.ThemeName = "TelerikMetro";
			this.cmdToHome01.EnabledChanged += new System.EventHandler(this.cmdToHome01_EnabledChanged);
			this.cmdToHome01.Click += new System.EventHandler(this.cmdSubOK_Click);
			this.cmdToHome01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
			this.cmdToHome01.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
			this.cmdToHome01.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
			//
			// panModify
			//
			this.panModify.Controls.Add(this.chkIsTempDisable_Modify);
			this.panModify.Controls.Add(this.lblEMail_Modify);
			this.panModify.Controls.Add(this.txtReceiveEMail_Modify);
			this.panModify.Controls.Add(this.chkIsReceiveLog_Modify);
			this.panModify.Controls.Add(this.panModify_Bottom);
			this.panModify.Controls.Add(this.panModify_Title);
			this.panModify.Controls.Add(this.intViewCount_Modify);
			this.panModify.Controls.Add(this.lblViewCount_Modify);
			this.panModify.Controls.Add(this.panel8);
			this.panModify.Controls.Add(this.lblGuestPassword_Modify);
			this.panModify.Controls.Add(this.txtGuestPassword_Modify);
			this.panModify.Controls.Add(this.lblAdminPassword_Modify);
			this.panModify.Controls.Add(this.txtAdminPassword_Modify);
			this.panModify.Controls.Add(this.intLogOnCount_Modify);
			this.panModify.Controls.Add(this.intIdleTime_Modify);
			this.panModify.Controls.Add(this.chkLogOnCount_Modify);
			this.panModify.Controls.Add(this.chkIdleTime_Modify);
			this.panModify.Controls.Add(this.chkReleaseAfterExpired_Modify);
			this.panModify.Controls.Add(this.lblSettingsUSBName);
			this.panModify.Controls.Add(this.lblSettings);
			this.panModify.Controls.Add(this.chkIsDestroy_Modify);
			this.panModify.Controls.Add(this.txtDate_Modify);
			this.panModify.Controls.Add(this.intExpireCount_Modify);
			this.panModify.Controls.Add(this.chkExpireCount_Modify);
			this.panModify.Controls.Add(this.chkExpireDate_Modify);
			this.panModify.Controls.Add(this.txtUSBName_Modify);
			this.panModify.Location = new System.Drawing.Point(322, 10);
			this.panModify.Name = "panModify";
			this.panModify.Size = new System.Drawing.Size(98, 126);
			this.panModify.TabIndex = 32;
			this.panModify.Visible = false;
			//
			// chkIsTempDisable_Modify
			//
			this.chkIsTempDisable_Modify.AutoSize = false;
			this.chkIsTempDisable_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIsTempDisable_Modify.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.chkIsTempDisable_Modify.Location = new System.Drawing.Point(98, 172);
			this.chkIsTempDisable_Modify.Name = "chkIsTempDisable_Modify";
			this.chkIsTempDisable_Modify.Size = new System.Drawing.Size(834, 38);
			this.chkIsTempDisable_Modify.TabIndex = 86;
			this.chkIsTempDisable_Modify.Text = "Set secure USB temporary disable (recoverable)";
			this.chkIsTempDisable_Modify.TextWrap = true;
			this.chkIsTempDisable_Modify.ThemeName = "TelerikMetro";
			//
			// lblEMail_Modify
			//
			this.lblEMail_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEMail_Modify.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblEMail_Modify.Location = new System.Drawing.Point(120, 584);
			this.lblEMail_Modify.Name = "lblEMail_Modify";
			this.lblEMail_Modify.Size = new System.Drawing.Size(39, 21);
			this.lblEMail_Modify.TabIndex = 126;
			this.lblEMail_Modify.Text = "EMail";
			this.lblEMail_Modify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEMail_Modify.ThemeName = "ControlDefault";
			//
			// txtReceiveEMail_Modify
			//
			this.txtReceiveEMail_Modify.AllowDrop = true;
			this.txtReceiveEMail_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtReceiveEMail_Modify.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtReceiveEMail_Modify.Location = new System.Drawing.Point(613, 581);
			this.txtReceiveEMail_Modify.MaxLength = 64;
			this.txtReceiveEMail_Modify.Name = "txtReceiveEMail_Modify";
			this.txtReceiveEMail_Modify.Size = new System.Drawing.Size(319, 26);
			this.txtReceiveEMail_Modify.TabIndex = 125;
			this.txtReceiveEMail_Modify.ThemeName = "TelerikMetro";
			//
			// chkIsReceiveLog_Modify
			//
			this.chkIsReceiveLog_Modify.AutoSize = false;
			this.chkIsReceiveLog_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkIsReceiveLog_Modify.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.chkIsReceiveLog_Modify.Location = new System.Drawing.Point(98, 540);
			this.chkIsReceiveLog_Modify.Name = "chkIsReceiveLog_Modify";
			this.chkIsReceiveLog_Modify.Size = new System.Drawing.Size(513, 38);
			this.chkIsReceiveLog_Modify.TabIndex = 124;
			this.chkIsReceiveLog_Modify.Text = "Is received log by email ?";
			this.chkIsReceiveLog_Modify.TextWrap = true;
			this.chkIsReceiveLog_Modify.ThemeName = "TelerikMetro";
			//
			// panModify_Bottom
			//
			this.panModify_Bottom.Controls.Add(this.cmdCancel_Modify);
			this.panModify_Bottom.Controls.Add(this.cmdOK_Modify);
			this.panModify_Bottom.Location = new System.Drawing.Point(12, 612);
			this.panModify_Bottom.Name = "panModify_Bottom";
			this.panModify_Bottom.Size = new System.Drawing.Size(1108, 50);
			this.panModify_Bottom.TabIndex = 110;
			//
			// cmdCancel_Modify
			//
			this.cmdCancel_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCancel_Modify.Location = new System.Drawing.Point(851, 8);
			this.cmdCancel_Modify.Name = "cmdCancel_Modify";
			this.cmdCancel_Modify.Size = new System.Drawing.Size(120, 32);
			this.cmdCancel_Modify.TabIndex = 100;
			this.cmdCancel_Modify.Text = "Cancel";
			this.cmdCancel_Modify.ThemeName = "TelerikMetro";
			this.cmdCancel_Modify.Click += new System.EventHandler(this.cmdCancel_Modify_Click);
			//
			// cmdOK_Modify
			//
			this.cmdOK_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdOK_Modify.Location = new System.Drawing.Point(714, 8);
			this.cmdOK_Modify.Name = "cmdOK_Modify";
		}
	}
}
