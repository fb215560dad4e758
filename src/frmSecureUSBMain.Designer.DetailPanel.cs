/*
 * Sets layout, themes and events for the settings-modify panel, the read-only detail panel and its
 * Prev/Next/Close buttons, two enabled one-minute timers, and part of the license panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Media;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FolderProtect
{
    public partial class frmSecureUSBMain : Telerik.WinControls.UI.RadForm, IMySecureUSBCloseInterface
    {

        /// <summary>
        /// Back buttons reuse the cancel-click handlers, and spinners limit the counts to 1–1000
        /// and the idle time to 1–1440.
        /// </summary>
        private void InitializeComponentPart4() {
            this.cmdOK_Modify.Size = new System.Drawing.Size(120, 32);
            this.cmdOK_Modify.TabIndex = 99;
            this.cmdOK_Modify.Text = "OK";
            this.cmdOK_Modify.ThemeName = "TelerikMetro";
            this.cmdOK_Modify.Click += new System.EventHandler(this.cmdOK_Modify_Click);
            // panModify_Title
            this.panModify_Title.Controls.Add(this.cmdToHome02);
            this.panModify_Title.Controls.Add(this.lblUSBName_Modify);
            this.panModify_Title.Location = new System.Drawing.Point(3, 3);
            this.panModify_Title.Name = "panModify_Title";
            this.panModify_Title.Size = new System.Drawing.Size(1011, 60);
            this.panModify_Title.TabIndex = 120;
            // cmdToHome02
            this.cmdToHome02.AutoSize = true;
            this.cmdToHome02.Image = global::FolderProtect.Properties.Resources.back_click;
            this.cmdToHome02.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdToHome02.Location = new System.Drawing.Point(20, 8);
            this.cmdToHome02.Name = "cmdToHome02";
            this.cmdToHome02.Size = new System.Drawing.Size(64, 44);
            this.cmdToHome02.TabIndex = 45;
            this.cmdToHome02.ThemeName = "TelerikMetro";
            this.cmdToHome02.Click += new System.EventHandler(this.cmdCancel_Modify_Click);
            this.cmdToHome02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
            this.cmdToHome02.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
            this.cmdToHome02.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
            // lblUSBName_Modify
            this.lblUSBName_Modify.AutoSize = false;
            this.lblUSBName_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSBName_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblUSBName_Modify.Location = new System.Drawing.Point(212, 3);
            this.lblUSBName_Modify.Name = "lblUSBName_Modify";
            this.lblUSBName_Modify.Size = new System.Drawing.Size(761, 53);
            this.lblUSBName_Modify.TabIndex = 87;
            this.lblUSBName_Modify.Text = "USB Name descriptions.";
            this.lblUSBName_Modify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUSBName_Modify.ThemeName = "ControlDefault";
            // intViewCount_Modify
            this.intViewCount_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intViewCount_Modify.Location = new System.Drawing.Point(613, 379);
            this.intViewCount_Modify.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.intViewCount_Modify.Name = "intViewCount_Modify";
            this.intViewCount_Modify.Size = new System.Drawing.Size(102, 26);
            this.intViewCount_Modify.TabIndex = 93;
            this.intViewCount_Modify.TabStop = false;
            this.intViewCount_Modify.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intViewCount_Modify.ThemeName = "TelerikMetro";
            this.intViewCount_Modify.ThousandsSeparator = true;
            // lblViewCount_Modify
            this.lblViewCount_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewCount_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblViewCount_Modify.Location = new System.Drawing.Point(120, 382);
            this.lblViewCount_Modify.Name = "lblViewCount_Modify";
            this.lblViewCount_Modify.Size = new System.Drawing.Size(75, 21);
            this.lblViewCount_Modify.TabIndex = 123;
            this.lblViewCount_Modify.Text = "View Count";
            this.lblViewCount_Modify.ThemeName = "ControlDefault";
            // panel8
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.BackgroundImage = global::FolderProtect.Properties.Resources.sep_line;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel8.Location = new System.Drawing.Point(98, 157);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(836, 10);
            this.panel8.TabIndex = 122;
            // lblGuestPassword_Modify
            this.lblGuestPassword_Modify.AutoSize = false;
            this.lblGuestPassword_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuestPassword_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGuestPassword_Modify.Location = new System.Drawing.Point(98, 254);
            this.lblGuestPassword_Modify.Name = "lblGuestPassword_Modify";
            this.lblGuestPassword_Modify.Size = new System.Drawing.Size(494, 38);
            this.lblGuestPassword_Modify.TabIndex = 119;
            this.lblGuestPassword_Modify.Text = "Guest Password";
            this.lblGuestPassword_Modify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGuestPassword_Modify.ThemeName = "ControlDefault";
            // txtGuestPassword_Modify
            this.txtGuestPassword_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGuestPassword_Modify.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtGuestPassword_Modify.Location = new System.Drawing.Point(613, 260);
            this.txtGuestPassword_Modify.MaxLength = 64;
            this.txtGuestPassword_Modify.Name = "txtGuestPassword_Modify";
            this.txtGuestPassword_Modify.Size = new System.Drawing.Size(319, 26);
            this.txtGuestPassword_Modify.TabIndex = 88;
            this.txtGuestPassword_Modify.ThemeName = "TelerikMetro";
            // lblAdminPassword_Modify
            this.lblAdminPassword_Modify.AutoSize = false;
            this.lblAdminPassword_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdminPassword_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblAdminPassword_Modify.Location = new System.Drawing.Point(98, 216);
            this.lblAdminPassword_Modify.Name = "lblAdminPassword_Modify";
            this.lblAdminPassword_Modify.Size = new System.Drawing.Size(494, 38);
            this.lblAdminPassword_Modify.TabIndex = 117;
            this.lblAdminPassword_Modify.Text = "Admin Password";
            this.lblAdminPassword_Modify.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdminPassword_Modify.ThemeName = "ControlDefault";
            // txtAdminPassword_Modify
            this.txtAdminPassword_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdminPassword_Modify.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAdminPassword_Modify.Location = new System.Drawing.Point(613, 222);
            this.txtAdminPassword_Modify.MaxLength = 64;
            this.txtAdminPassword_Modify.Name = "txtAdminPassword_Modify";
            this.txtAdminPassword_Modify.Size = new System.Drawing.Size(319, 26);
            this.txtAdminPassword_Modify.TabIndex = 87;
            this.txtAdminPassword_Modify.ThemeName = "TelerikMetro";
            // intLogOnCount_Modify
            this.intLogOnCount_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intLogOnCount_Modify.Location = new System.Drawing.Point(613, 501);
            this.intLogOnCount_Modify.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.intLogOnCount_Modify.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intLogOnCount_Modify.Name = "intLogOnCount_Modify";
            this.intLogOnCount_Modify.NullableValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intLogOnCount_Modify.Size = new System.Drawing.Size(102, 26);
            this.intLogOnCount_Modify.TabIndex = 98;
            this.intLogOnCount_Modify.TabStop = false;
            this.intLogOnCount_Modify.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intLogOnCount_Modify.ThemeName = "TelerikMetro";
            this.intLogOnCount_Modify.ThousandsSeparator = true;
            this.intLogOnCount_Modify.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // intIdleTime_Modify
            this.intIdleTime_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intIdleTime_Modify.Location = new System.Drawing.Point(613, 457);
            this.intIdleTime_Modify.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.intIdleTime_Modify.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intIdleTime_Modify.Name = "intIdleTime_Modify";
            this.intIdleTime_Modify.NullableValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intIdleTime_Modify.Size = new System.Drawing.Size(102, 26);
            this.intIdleTime_Modify.TabIndex = 96;
            this.intIdleTime_Modify.TabStop = false;
            this.intIdleTime_Modify.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intIdleTime_Modify.ThemeName = "TelerikMetro";
            this.intIdleTime_Modify.ThousandsSeparator = true;
            this.intIdleTime_Modify.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // chkLogOnCount_Modify
            this.chkLogOnCount_Modify.AutoSize = false;
            this.chkLogOnCount_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLogOnCount_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkLogOnCount_Modify.Location = new System.Drawing.Point(98, 495);
            this.chkLogOnCount_Modify.Name = "chkLogOnCount_Modify";
            this.chkLogOnCount_Modify.Size = new System.Drawing.Size(494, 38);
            this.chkLogOnCount_Modify.TabIndex = 97;
            this.chkLogOnCount_Modify.Text = "If input wring password, then delete Secure USB";
            this.chkLogOnCount_Modify.TextWrap = true;
            this.chkLogOnCount_Modify.ThemeName = "TelerikMetro";
            this.chkLogOnCount_Modify.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkLogOnCount_Modify_ToggleStateChanged);
            // chkIdleTime_Modify
            this.chkIdleTime_Modify.AutoSize = false;
            this.chkIdleTime_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIdleTime_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkIdleTime_Modify.Location = new System.Drawing.Point(98, 451);
            this.chkIdleTime_Modify.Name = "chkIdleTime_Modify";
            this.chkIdleTime_Modify.Size = new System.Drawing.Size(494, 38);
            this.chkIdleTime_Modify.TabIndex = 95;
            this.chkIdleTime_Modify.Text = "If exceed given idle time, close Secure USB";
            this.chkIdleTime_Modify.TextWrap = true;
            this.chkIdleTime_Modify.ThemeName = "TelerikMetro";
            this.chkIdleTime_Modify.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkIdleTime_Modify_ToggleStateChanged);
            // chkReleaseAfterExpired_Modify
            this.chkReleaseAfterExpired_Modify.AutoSize = false;
            this.chkReleaseAfterExpired_Modify.Enabled = false;
            this.chkReleaseAfterExpired_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReleaseAfterExpired_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkReleaseAfterExpired_Modify.Location = new System.Drawing.Point(98, 409);
            this.chkReleaseAfterExpired_Modify.Name = "chkReleaseAfterExpired_Modify";
            this.chkReleaseAfterExpired_Modify.Size = new System.Drawing.Size(494, 38);
            this.chkReleaseAfterExpired_Modify.TabIndex = 94;
            this.chkReleaseAfterExpired_Modify.Text = "Release Secure USB after expired";
            this.chkReleaseAfterExpired_Modify.TextWrap = true;
            this.chkReleaseAfterExpired_Modify.ThemeName = "TelerikMetro";
            // lblSettingsUSBName
            this.lblSettingsUSBName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingsUSBName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSettingsUSBName.Location = new System.Drawing.Point(12, 105);
            this.lblSettingsUSBName.Name = "lblSettingsUSBName";
            this.lblSettingsUSBName.Size = new System.Drawing.Size(70, 21);
            this.lblSettingsUSBName.TabIndex = 89;
            this.lblSettingsUSBName.Text = "USB Name";
            this.lblSettingsUSBName.ThemeName = "ControlDefault";
            this.lblSettingsUSBName.Visible = false;
            // lblSettings
            this.lblSettings.AutoSize = false;
            this.lblSettings.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSettings.Location = new System.Drawing.Point(98, 69);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(834, 38);
            this.lblSettings.TabIndex = 88;
            this.lblSettings.Text = "Please specify what you want to change.";
            this.lblSettings.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSettings.ThemeName = "ControlDefault";
            // chkIsDestroy_Modify
            this.chkIsDestroy_Modify.AutoSize = false;
            this.chkIsDestroy_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsDestroy_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkIsDestroy_Modify.Location = new System.Drawing.Point(98, 113);
            this.chkIsDestroy_Modify.Name = "chkIsDestroy_Modify";
            this.chkIsDestroy_Modify.Size = new System.Drawing.Size(834, 38);
            this.chkIsDestroy_Modify.TabIndex = 85;
            this.chkIsDestroy_Modify.Text = "No longer use secure USB (Unrecoverable)";
            this.chkIsDestroy_Modify.TextWrap = true;
            this.chkIsDestroy_Modify.ThemeName = "TelerikMetro";
            this.chkIsDestroy_Modify.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkIsDestroy_Modify_ToggleStateChanged);
            // txtDate_Modify
            this.txtDate_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate_Modify.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDate_Modify.Location = new System.Drawing.Point(613, 300);
            this.txtDate_Modify.MinDate = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.txtDate_Modify.Name = "txtDate_Modify";
            this.txtDate_Modify.Size = new System.Drawing.Size(102, 26);
            this.txtDate_Modify.TabIndex = 90;
            this.txtDate_Modify.TabStop = false;
            this.txtDate_Modify.Text = "8/5/2017";
            this.txtDate_Modify.ThemeName = "TelerikMetro";
            this.txtDate_Modify.Value = new System.DateTime(2017, 8, 5, 13, 28, 14, 105);
            // intExpireCount_Modify
            this.intExpireCount_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intExpireCount_Modify.Location = new System.Drawing.Point(613, 344);
            this.intExpireCount_Modify.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.intExpireCount_Modify.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intExpireCount_Modify.Name = "intExpireCount_Modify";
            this.intExpireCount_Modify.NullableValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intExpireCount_Modify.Size = new System.Drawing.Size(102, 26);
            this.intExpireCount_Modify.TabIndex = 92;
            this.intExpireCount_Modify.TabStop = false;
            this.intExpireCount_Modify.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.intExpireCount_Modify.ThemeName = "TelerikMetro";
            this.intExpireCount_Modify.ThousandsSeparator = true;
            this.intExpireCount_Modify.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // chkExpireCount_Modify
            this.chkExpireCount_Modify.AutoSize = false;
            this.chkExpireCount_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpireCount_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkExpireCount_Modify.Location = new System.Drawing.Point(98, 338);
            this.chkExpireCount_Modify.Name = "chkExpireCount_Modify";
            this.chkExpireCount_Modify.Size = new System.Drawing.Size(494, 38);
            this.chkExpireCount_Modify.TabIndex = 91;
            this.chkExpireCount_Modify.Text = "Set Expire Count";
            this.chkExpireCount_Modify.TextWrap = true;
            this.chkExpireCount_Modify.ThemeName = "TelerikMetro";
            this.chkExpireCount_Modify.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkExpireCount_Modify_ToggleStateChanged);
            // chkExpireDate_Modify
            this.chkExpireDate_Modify.AutoSize = false;
            this.chkExpireDate_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpireDate_Modify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkExpireDate_Modify.Location = new System.Drawing.Point(98, 294);
            this.chkExpireDate_Modify.Name = "chkExpireDate_Modify";
            this.chkExpireDate_Modify.Size = new System.Drawing.Size(494, 38);
            this.chkExpireDate_Modify.TabIndex = 89;
            this.chkExpireDate_Modify.Text = "Set Expire Date";
            this.chkExpireDate_Modify.TextWrap = true;
            this.chkExpireDate_Modify.ThemeName = "TelerikMetro";
            this.chkExpireDate_Modify.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chkExpireDate_Modify_ToggleStateChanged);
            // txtUSBName_Modify
            this.txtUSBName_Modify.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUSBName_Modify.Location = new System.Drawing.Point(12, 130);
            this.txtUSBName_Modify.MaxLength = 128;
            this.txtUSBName_Modify.Name = "txtUSBName_Modify";
            this.txtUSBName_Modify.Size = new System.Drawing.Size(51, 26);
            this.txtUSBName_Modify.TabIndex = 186;
            this.txtUSBName_Modify.ThemeName = "TelerikMetro";
            this.txtUSBName_Modify.Visible = false;
            // panDetail
            this.panDetail.Controls.Add(this.pan02_Detail);
            this.panDetail.Controls.Add(this.pan01_Detail);
            this.panDetail.Controls.Add(this.pan00_Detail);
            this.panDetail.Controls.Add(this.panDetail_Menu);
            this.panDetail.Controls.Add(this.panDetail_Bottom);
            this.panDetail.Controls.Add(this.panDetail_Top);
            this.panDetail.Location = new System.Drawing.Point(224, 12);
            this.panDetail.Name = "panDetail";
            this.panDetail.Size = new System.Drawing.Size(72, 113);
            this.panDetail.TabIndex = 33;
            // pan02_Detail
            this.pan02_Detail.Controls.Add(this.intLogOnCount_Detail);
            this.pan02_Detail.Controls.Add(this.intIdleTime_Detail);
            this.pan02_Detail.Controls.Add(this.chkLogOnCount_Detail);
            this.pan02_Detail.Controls.Add(this.chkIdleTime_Detail);
            this.pan02_Detail.Location = new System.Drawing.Point(485, 75);
            this.pan02_Detail.Name = "pan02_Detail";
            this.pan02_Detail.Size = new System.Drawing.Size(96, 120);
            this.pan02_Detail.TabIndex = 8;
            // intLogOnCount_Detail
            this.intLogOnCount_Detail.Enabled = false;
            this.intLogOnCount_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intLogOnCount_Detail.Location = new System.Drawing.Point(566, 92);
            this.intLogOnCount_Detail.Name = "intLogOnCount_Detail";
            this.intLogOnCount_Detail.Size = new System.Drawing.Size(106, 26);
            this.intLogOnCount_Detail.TabIndex = 8;
            this.intLogOnCount_Detail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intLogOnCount_Detail.ThemeName = "TelerikMetro";
            // intIdleTime_Detail
            this.intIdleTime_Detail.Enabled = false;
            this.intIdleTime_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intIdleTime_Detail.Location = new System.Drawing.Point(566, 42);
            this.intIdleTime_Detail.Name = "intIdleTime_Detail";
            this.intIdleTime_Detail.Size = new System.Drawing.Size(106, 26);
            this.intIdleTime_Detail.TabIndex = 6;
            this.intIdleTime_Detail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intIdleTime_Detail.ThemeName = "TelerikMetro";
            // chkLogOnCount_Detail
            this.chkLogOnCount_Detail.AutoSize = false;
            this.chkLogOnCount_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLogOnCount_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkLogOnCount_Detail.Location = new System.Drawing.Point(32, 86);
            this.chkLogOnCount_Detail.Name = "chkLogOnCount_Detail";
            this.chkLogOnCount_Detail.ReadOnly = true;
            this.chkLogOnCount_Detail.Size = new System.Drawing.Size(513, 38);
            this.chkLogOnCount_Detail.TabIndex = 7;
            this.chkLogOnCount_Detail.Text = "If input wring password, then delete Secure USB";
            this.chkLogOnCount_Detail.TextWrap = true;
            this.chkLogOnCount_Detail.ThemeName = "TelerikMetro";
            // chkIdleTime_Detail
            this.chkIdleTime_Detail.AutoSize = false;
            this.chkIdleTime_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIdleTime_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkIdleTime_Detail.Location = new System.Drawing.Point(32, 36);
            this.chkIdleTime_Detail.Name = "chkIdleTime_Detail";
            this.chkIdleTime_Detail.ReadOnly = true;
            this.chkIdleTime_Detail.Size = new System.Drawing.Size(513, 38);
            this.chkIdleTime_Detail.TabIndex = 5;
            this.chkIdleTime_Detail.Text = "If exceed given idle time, close Secure USB";
            this.chkIdleTime_Detail.TextWrap = true;
            this.chkIdleTime_Detail.ThemeName = "TelerikMetro";
            // pan01_Detail
            this.pan01_Detail.Controls.Add(this.lblEMail_Detail);
            this.pan01_Detail.Controls.Add(this.txtReceiveEMail_Detail);
            this.pan01_Detail.Controls.Add(this.chkIsReceiveLog_Detail);
            this.pan01_Detail.Controls.Add(this.intExpireCount_Detail);
            this.pan01_Detail.Controls.Add(this.txtDate_Detail);
            this.pan01_Detail.Controls.Add(this.chkReleaseAfterExpired_Detail);
            this.pan01_Detail.Controls.Add(this.chkExpireCount_Detail);
            this.pan01_Detail.Controls.Add(this.chkExpireDate_Detail);
            this.pan01_Detail.Controls.Add(this.chkIsNeedInternet_Detail);
            this.pan01_Detail.Location = new System.Drawing.Point(372, 73);
            this.pan01_Detail.Name = "pan01_Detail";
            this.pan01_Detail.Size = new System.Drawing.Size(83, 126);
            this.pan01_Detail.TabIndex = 7;
            // lblEMail_Detail
            this.lblEMail_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEMail_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblEMail_Detail.Location = new System.Drawing.Point(72, 305);
            this.lblEMail_Detail.Name = "lblEMail_Detail";
            this.lblEMail_Detail.Size = new System.Drawing.Size(39, 21);
            this.lblEMail_Detail.TabIndex = 91;
            this.lblEMail_Detail.Text = "EMail";
            this.lblEMail_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEMail_Detail.ThemeName = "ControlDefault";
            // txtReceiveEMail_Detail
            this.txtReceiveEMail_Detail.AllowDrop = true;
            this.txtReceiveEMail_Detail.Enabled = false;
            this.txtReceiveEMail_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiveEMail_Detail.Location = new System.Drawing.Point(282, 302);
            this.txtReceiveEMail_Detail.Name = "txtReceiveEMail_Detail";
            this.txtReceiveEMail_Detail.Size = new System.Drawing.Size(393, 26);
            this.txtReceiveEMail_Detail.TabIndex = 90;
            this.txtReceiveEMail_Detail.ThemeName = "TelerikMetro";
            // chkIsReceiveLog_Detail
            this.chkIsReceiveLog_Detail.AutoSize = false;
            this.chkIsReceiveLog_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsReceiveLog_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkIsReceiveLog_Detail.Location = new System.Drawing.Point(50, 250);
            this.chkIsReceiveLog_Detail.Name = "chkIsReceiveLog_Detail";
            this.chkIsReceiveLog_Detail.ReadOnly = true;
            this.chkIsReceiveLog_Detail.Size = new System.Drawing.Size(513, 38);
            this.chkIsReceiveLog_Detail.TabIndex = 89;
            this.chkIsReceiveLog_Detail.Text = "Is received log by email ?";
            this.chkIsReceiveLog_Detail.TextWrap = true;
            this.chkIsReceiveLog_Detail.ThemeName = "TelerikMetro";
            // intExpireCount_Detail
            this.intExpireCount_Detail.Enabled = false;
            this.intExpireCount_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.intExpireCount_Detail.Location = new System.Drawing.Point(569, 156);
            this.intExpireCount_Detail.Name = "intExpireCount_Detail";
            this.intExpireCount_Detail.Size = new System.Drawing.Size(106, 26);
            this.intExpireCount_Detail.TabIndex = 9;
            this.intExpireCount_Detail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.intExpireCount_Detail.ThemeName = "TelerikMetro";
            // txtDate_Detail
            this.txtDate_Detail.Enabled = false;
            this.txtDate_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate_Detail.Location = new System.Drawing.Point(569, 106);
            this.txtDate_Detail.Name = "txtDate_Detail";
            this.txtDate_Detail.Size = new System.Drawing.Size(106, 26);
            this.txtDate_Detail.TabIndex = 7;
            this.txtDate_Detail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDate_Detail.ThemeName = "TelerikMetro";
            // chkReleaseAfterExpired_Detail
            this.chkReleaseAfterExpired_Detail.AutoSize = false;
            this.chkReleaseAfterExpired_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReleaseAfterExpired_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkReleaseAfterExpired_Detail.Location = new System.Drawing.Point(50, 200);
            this.chkReleaseAfterExpired_Detail.Name = "chkReleaseAfterExpired_Detail";
            this.chkReleaseAfterExpired_Detail.ReadOnly = true;
            this.chkReleaseAfterExpired_Detail.Size = new System.Drawing.Size(501, 38);
            this.chkReleaseAfterExpired_Detail.TabIndex = 10;
            this.chkReleaseAfterExpired_Detail.Text = "Release Secure USB after expired";
            this.chkReleaseAfterExpired_Detail.TextWrap = true;
            this.chkReleaseAfterExpired_Detail.ThemeName = "TelerikMetro";
            // chkExpireCount_Detail
            this.chkExpireCount_Detail.AutoSize = false;
            this.chkExpireCount_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpireCount_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkExpireCount_Detail.Location = new System.Drawing.Point(50, 150);
            this.chkExpireCount_Detail.Name = "chkExpireCount_Detail";
            this.chkExpireCount_Detail.ReadOnly = true;
            this.chkExpireCount_Detail.Size = new System.Drawing.Size(501, 38);
            this.chkExpireCount_Detail.TabIndex = 8;
            this.chkExpireCount_Detail.Text = "Set Expire Count";
            this.chkExpireCount_Detail.TextWrap = true;
            this.chkExpireCount_Detail.ThemeName = "TelerikMetro";
            // chkExpireDate_Detail
            this.chkExpireDate_Detail.AutoSize = false;
            this.chkExpireDate_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExpireDate_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkExpireDate_Detail.Location = new System.Drawing.Point(50, 100);
            this.chkExpireDate_Detail.Name = "chkExpireDate_Detail";
            this.chkExpireDate_Detail.ReadOnly = true;
            this.chkExpireDate_Detail.Size = new System.Drawing.Size(501, 38);
            this.chkExpireDate_Detail.TabIndex = 6;
            this.chkExpireDate_Detail.Text = "Set Expire Date";
            this.chkExpireDate_Detail.TextWrap = true;
            this.chkExpireDate_Detail.ThemeName = "TelerikMetro";
            // chkIsNeedInternet_Detail
            this.chkIsNeedInternet_Detail.AutoSize = false;
            this.chkIsNeedInternet_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsNeedInternet_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkIsNeedInternet_Detail.Location = new System.Drawing.Point(32, 36);
            this.chkIsNeedInternet_Detail.Name = "chkIsNeedInternet_Detail";
            this.chkIsNeedInternet_Detail.ReadOnly = true;
            this.chkIsNeedInternet_Detail.Size = new System.Drawing.Size(643, 38);
            this.chkIsNeedInternet_Detail.TabIndex = 5;
            this.chkIsNeedInternet_Detail.Text = "WEB is required for using Secure USB";
            this.chkIsNeedInternet_Detail.TextWrap = true;
            this.chkIsNeedInternet_Detail.ThemeName = "TelerikMetro";
            // pan00_Detail
            this.pan00_Detail.Controls.Add(this.lblGuestPassword_Detail);
            this.pan00_Detail.Controls.Add(this.lblAdminPassword_Detail);
            this.pan00_Detail.Controls.Add(this.txtGuestPassword_Detail);
            this.pan00_Detail.Controls.Add(this.txtAdminPassword_Detail);
            this.pan00_Detail.Location = new System.Drawing.Point(270, 74);
            this.pan00_Detail.Name = "pan00_Detail";
            this.pan00_Detail.Size = new System.Drawing.Size(92, 101);
            this.pan00_Detail.TabIndex = 6;
            // lblGuestPassword_Detail
            this.lblGuestPassword_Detail.AutoSize = false;
            this.lblGuestPassword_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGuestPassword_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblGuestPassword_Detail.Location = new System.Drawing.Point(32, 80);
            this.lblGuestPassword_Detail.Name = "lblGuestPassword_Detail";
            this.lblGuestPassword_Detail.Size = new System.Drawing.Size(193, 38);
            this.lblGuestPassword_Detail.TabIndex = 54;
            this.lblGuestPassword_Detail.Text = "Guest Password";
            this.lblGuestPassword_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGuestPassword_Detail.ThemeName = "ControlDefault";
            // lblAdminPassword_Detail
            this.lblAdminPassword_Detail.AutoSize = false;
            this.lblAdminPassword_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdminPassword_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblAdminPassword_Detail.Location = new System.Drawing.Point(32, 27);
            this.lblAdminPassword_Detail.Name = "lblAdminPassword_Detail";
            this.lblAdminPassword_Detail.Size = new System.Drawing.Size(193, 38);
            this.lblAdminPassword_Detail.TabIndex = 53;
            this.lblAdminPassword_Detail.Text = "Admin Password";
            this.lblAdminPassword_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdminPassword_Detail.ThemeName = "ControlDefault";
            // txtGuestPassword_Detail
            this.txtGuestPassword_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGuestPassword_Detail.Location = new System.Drawing.Point(244, 86);
            this.txtGuestPassword_Detail.Name = "txtGuestPassword_Detail";
            this.txtGuestPassword_Detail.ReadOnly = true;
            this.txtGuestPassword_Detail.Size = new System.Drawing.Size(340, 26);
            this.txtGuestPassword_Detail.TabIndex = 3;
            this.txtGuestPassword_Detail.ThemeName = "TelerikMetro";
            // txtAdminPassword_Detail
            this.txtAdminPassword_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdminPassword_Detail.Location = new System.Drawing.Point(244, 33);
            this.txtAdminPassword_Detail.Name = "txtAdminPassword_Detail";
            this.txtAdminPassword_Detail.ReadOnly = true;
            this.txtAdminPassword_Detail.Size = new System.Drawing.Size(340, 26);
            this.txtAdminPassword_Detail.TabIndex = 1;
            this.txtAdminPassword_Detail.ThemeName = "TelerikMetro";
            // panDetail_Menu
            this.panDetail_Menu.Controls.Add(this.lblMenu02_Detail);
            this.panDetail_Menu.Controls.Add(this.lblMenu01_Detail);
            this.panDetail_Menu.Controls.Add(this.lblMenu00_Detail);
            this.panDetail_Menu.Controls.Add(this.picMenuMark_Detail);
            this.panDetail_Menu.Controls.Add(this.shapeContainer2);
            this.panDetail_Menu.Location = new System.Drawing.Point(8, 87);
            this.panDetail_Menu.Name = "panDetail_Menu";
            this.panDetail_Menu.Size = new System.Drawing.Size(250, 343);
            this.panDetail_Menu.TabIndex = 0;
            // lblMenu02_Detail
            this.lblMenu02_Detail.AutoSize = false;
            this.lblMenu02_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu02_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu02_Detail.Location = new System.Drawing.Point(21, 112);
            this.lblMenu02_Detail.Name = "lblMenu02_Detail";
            this.lblMenu02_Detail.Size = new System.Drawing.Size(214, 41);
            this.lblMenu02_Detail.TabIndex = 29;
            this.lblMenu02_Detail.Text = "Set permission 2";
            this.lblMenu02_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // lblMenu01_Detail
            this.lblMenu01_Detail.AutoSize = false;
            this.lblMenu01_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu01_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu01_Detail.Location = new System.Drawing.Point(21, 65);
            this.lblMenu01_Detail.Name = "lblMenu01_Detail";
            this.lblMenu01_Detail.Size = new System.Drawing.Size(214, 41);
            this.lblMenu01_Detail.TabIndex = 28;
            this.lblMenu01_Detail.Text = "Set permission 1";
            this.lblMenu01_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // lblMenu00_Detail
            this.lblMenu00_Detail.AutoSize = false;
            this.lblMenu00_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenu00_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblMenu00_Detail.Location = new System.Drawing.Point(21, 18);
            this.lblMenu00_Detail.Name = "lblMenu00_Detail";
            this.lblMenu00_Detail.Size = new System.Drawing.Size(214, 41);
            this.lblMenu00_Detail.TabIndex = 27;
            this.lblMenu00_Detail.Text = "Set Password";
            this.lblMenu00_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // picMenuMark_Detail
            this.picMenuMark_Detail.Location = new System.Drawing.Point(0, 20);
            this.picMenuMark_Detail.Name = "picMenuMark_Detail";
            this.picMenuMark_Detail.Size = new System.Drawing.Size(5, 41);
            this.picMenuMark_Detail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picMenuMark_Detail.TabIndex = 16;
            this.picMenuMark_Detail.TabStop = false;
            // shapeContainer2
            this.shapeContainer2.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer2.Name = "shapeContainer2";
            this.shapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape2});
            this.shapeContainer2.Size = new System.Drawing.Size(250, 343);
            this.shapeContainer2.TabIndex = 18;
            this.shapeContainer2.TabStop = false;
            // lineShape2
            this.lineShape2.BorderColor = System.Drawing.Color.SeaGreen;
            this.lineShape2.BorderWidth = 2;
            this.lineShape2.Name = "lineShape2";
            this.lineShape2.X1 = 245;
            this.lineShape2.X2 = 245;
            this.lineShape2.Y1 = -3;
            this.lineShape2.Y2 = 2000;
            // panDetail_Bottom
            this.panDetail_Bottom.Controls.Add(this.cmdNext_Detail);
            this.panDetail_Bottom.Controls.Add(this.cmdCancel_Detail);
            this.panDetail_Bottom.Controls.Add(this.cmdPrev_Detail);
            this.panDetail_Bottom.Location = new System.Drawing.Point(21, 439);
            this.panDetail_Bottom.Name = "panDetail_Bottom";
            this.panDetail_Bottom.Size = new System.Drawing.Size(913, 50);
            this.panDetail_Bottom.TabIndex = 10;
            // cmdNext_Detail
            this.cmdNext_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNext_Detail.Location = new System.Drawing.Point(714, 8);
            this.cmdNext_Detail.Name = "cmdNext_Detail";
            this.cmdNext_Detail.Size = new System.Drawing.Size(120, 32);
            this.cmdNext_Detail.TabIndex = 38;
            this.cmdNext_Detail.Text = "Next";
            this.cmdNext_Detail.ThemeName = "TelerikMetro";
            this.cmdNext_Detail.Click += new System.EventHandler(this.cmdNext_Detail_Click);
            // cmdCancel_Detail
            this.cmdCancel_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancel_Detail.Location = new System.Drawing.Point(851, 8);
            this.cmdCancel_Detail.Name = "cmdCancel_Detail";
            this.cmdCancel_Detail.Size = new System.Drawing.Size(120, 32);
            this.cmdCancel_Detail.TabIndex = 39;
            this.cmdCancel_Detail.Text = "Close";
            this.cmdCancel_Detail.ThemeName = "TelerikMetro";
            this.cmdCancel_Detail.Click += new System.EventHandler(this.cmdCancel_Detail_Click);
            // cmdPrev_Detail
            this.cmdPrev_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrev_Detail.Location = new System.Drawing.Point(579, 8);
            this.cmdPrev_Detail.Name = "cmdPrev_Detail";
            this.cmdPrev_Detail.Size = new System.Drawing.Size(120, 32);
            this.cmdPrev_Detail.TabIndex = 37;
            this.cmdPrev_Detail.Text = "Prev";
            this.cmdPrev_Detail.ThemeName = "TelerikMetro";
            this.cmdPrev_Detail.Click += new System.EventHandler(this.cmdPrev_Detail_Click);
            // panDetail_Top
            this.panDetail_Top.Controls.Add(this.lblUSBName_Detail);
            this.panDetail_Top.Controls.Add(this.cmdToHome03);
            this.panDetail_Top.Location = new System.Drawing.Point(8, 3);
            this.panDetail_Top.Name = "panDetail_Top";
            this.panDetail_Top.Size = new System.Drawing.Size(1013, 60);
            this.panDetail_Top.TabIndex = 20;
            // lblUSBName_Detail
            this.lblUSBName_Detail.AutoSize = false;
            this.lblUSBName_Detail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUSBName_Detail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblUSBName_Detail.Location = new System.Drawing.Point(262, 3);
            this.lblUSBName_Detail.Name = "lblUSBName_Detail";
            this.lblUSBName_Detail.Size = new System.Drawing.Size(706, 54);
            this.lblUSBName_Detail.TabIndex = 52;
            this.lblUSBName_Detail.Text = "USB Name descriptions.";
            this.lblUSBName_Detail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUSBName_Detail.ThemeName = "ControlDefault";
            // cmdToHome03
            this.cmdToHome03.AutoSize = true;
            this.cmdToHome03.Image = global::FolderProtect.Properties.Resources.back_click;
            this.cmdToHome03.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdToHome03.Location = new System.Drawing.Point(20, 8);
            this.cmdToHome03.Name = "cmdToHome03";
            this.cmdToHome03.Size = new System.Drawing.Size(64, 44);
            this.cmdToHome03.TabIndex = 46;
            this.cmdToHome03.ThemeName = "TelerikMetro";
            this.cmdToHome03.Click += new System.EventHandler(this.cmdCancel_Detail_Click);
            this.cmdToHome03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdToHome01_MouseDown);
            this.cmdToHome03.MouseEnter += new System.EventHandler(this.cmdToHome01_MouseEnter);
            this.cmdToHome03.MouseLeave += new System.EventHandler(this.cmdToHome01_MouseLeave);
            // tmrVersionUp
            this.tmrVersionUp.Enabled = true;
            this.tmrVersionUp.Interval = 60000;
            this.tmrVersionUp.Tick += new System.EventHandler(this.tmrVersionUp_Tick);
            // tmrCheckRegisterUntilSuccess
            this.tmrCheckRegisterUntilSuccess.Enabled = true;
            this.tmrCheckRegisterUntilSuccess.Interval = 60000;
            this.tmrCheckRegisterUntilSuccess.Tick += new System.EventHandler(this.tmrCheckRegisterUntilSuccess_Tick);
            // tmrCloseMain
            this.tmrCloseMain.Tick += new System.EventHandler(this.tmrCloseMain_Tick);
            // panLicense
            this.panLicense.Controls.Add(this.panLicense_Bottom);
            this.panLicense.Controls.Add(this.panLicense_Info);
            this.panLicense.Controls.Add(this.panLicense_Middle_3);
            this.panLicense.Controls.Add(this.panLicense_Action);
            this.panLicense.Controls.Add(this.panLicense_Middle_2);
            this.panLicense.Controls.Add(this.panLicense_Current);
            this.panLicense.Controls.Add(this.panLicense_Middle);
            this.panLicense.Controls.Add(this.panLicense_Title);
            this.panLicense.Location = new System.Drawing.Point(567, 12);
            this.panLicense.Name = "panLicense";
            this.panLicense.Size = new System.Drawing.Size(90, 95);
            this.panLicense.TabIndex = 37;
            this.panLicense.Visible = false;
            // panLicense_Bottom
            this.panLicense_Bottom.Controls.Add(this.cmdLicenseCancel);
            this.panLicense_Bottom.Location = new System.Drawing.Point(10, 603);
            this.panLicense_Bottom.Name = "panLicense_Bottom";
            this.panLicense_Bottom.Size = new System.Drawing.Size(979, 50);
            this.panLicense_Bottom.TabIndex = 13;
            this.cmdLicenseCancel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLicenseCancel.Location = new System.Drawing.Point(851, 8);
            this.cmdLicenseCancel.Name = "cmdLicenseCancel";
            this.cmdLicenseCancel.Size = new System.Drawing.Size(120, 32);
            this.cmdLicenseCancel.TabIndex = 14;
            this.cmdLicenseCancel.Text = "Cancel";
            this.cmdLicenseCancel.ThemeName = "TelerikMetro";
            this.cmdLicenseCancel.Click += new System.EventHandler(this.cmdLicenseCancel_Click);
            // panLicense_Info
            this.panLicense_Info.Controls.Add(this.lblLicenseKeyInformation_2);
            this.panLicense_Info.Controls.Add(this.txtLatestLicenseKey);
            this.panLicense_Info.Controls.Add(this.lblLicLinkDate_c);
            this.panLicense_Info.Controls.Add(this.lblLicLicensekey_c2);
            this.panLicense_Info.Controls.Add(this.lblLicPurchaseCount);
            this.panLicense_Info.Controls.Add(this.lblLicLinkDate);
            this.panLicense_Info.Controls.Add(this.lblLicPurchaseCount_c);
            this.panLicense_Info.Controls.Add(this.lblLicPurchaseDate);
            this.panLicense_Info.Controls.Add(this.lblLicPurchaseDate_c);
            this.panLicense_Info.Location = new System.Drawing.Point(93, 464);
            this.panLicense_Info.Name = "panLicense_Info";
            this.panLicense_Info.Size = new System.Drawing.Size(790, 158);
            this.panLicense_Info.TabIndex = 121;
            this.lblLicenseKeyInformation_2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicenseKeyInformation_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicenseKeyInformation_2.Location = new System.Drawing.Point(55, 16);
            this.lblLicenseKeyInformation_2.Name = "lblLicenseKeyInformation_2";
            this.lblLicenseKeyInformation_2.Size = new System.Drawing.Size(206, 21);
            this.lblLicenseKeyInformation_2.TabIndex = 120;
            this.lblLicenseKeyInformation_2.Text = "Latest used License information";
            this.lblLicenseKeyInformation_2.ThemeName = "ControlDefault";
            // txtLatestLicenseKey
            this.txtLatestLicenseKey.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
