/*
 * Builds the release grid and the log, password, option and purchase pages, hooking their events
 * to form handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FolderProtect.Properties;
using Newtonsoft.Json.Linq;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using static System.String;

namespace FolderProtect
{
    public partial class frmSecureUSBMain : RadForm, IMySecureUSBCloseInterface
    {
        /// <summary>
        /// Both grids share one CellFormatting handler, so changing it affects both.
        /// </summary>
        private void InitializeComponentPart2()
        {
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewImageColumn gridViewImageColumn1 = new GridViewImageColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn5 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn6 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn7 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn8 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn9 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            GridViewTextBoxColumn gridViewTextBoxColumn11 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn12 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn13 = new GridViewTextBoxColumn();
            GridViewImageColumn gridViewImageColumn2 = new GridViewImageColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn15 = new GridViewTextBoxColumn();
            GridViewImageColumn gridViewImageColumn3 = new GridViewImageColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn17 = new GridViewTextBoxColumn();
            GridViewImageColumn gridViewImageColumn4 = new GridViewImageColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn19 = new GridViewTextBoxColumn();
            GridViewImageColumn gridViewImageColumn5 = new GridViewImageColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn21 = new GridViewTextBoxColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn1 = new GridViewDateTimeColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn23 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn1 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn2 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn26 = new GridViewTextBoxColumn();
            GridViewImageColumn gridViewImageColumn6 = new GridViewImageColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn2 = new GridViewDateTimeColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn3 = new GridViewDateTimeColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn29 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn30 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn31 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn32 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn33 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn34 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn35 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSecureUSBMain));

            // 
            // lblRemark_Evaluation_2
            // 
            lblRemark_Evaluation_2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemark_Evaluation_2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblRemark_Evaluation_2.Location = new System.Drawing.Point(113, 531);
            lblRemark_Evaluation_2.Name = "lblRemark_Evaluation_2";
            lblRemark_Evaluation_2.Size = new System.Drawing.Size(594, 58);
            this.lblRemark_Evaluation_2.TabIndex = 70;
            lblRemark_Evaluation_2.Text = "Secure USB made by evaluation product";
            lblRemark_Evaluation_2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRemark_Evaluation_2.ThemeName = "ControlDefault";
            // 
            // lblRemark_Genuine_2
            // 
            lblRemark_Genuine_2.AutoSize = false;
            lblRemark_Genuine_2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemark_Genuine_2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblRemark_Genuine_2.Location = new System.Drawing.Point(113, 467);
            lblRemark_Genuine_2.Name = "lblRemark_Genuine_2";
            lblRemark_Genuine_2.Size = new System.Drawing.Size(594, 58);
            this.lblRemark_Genuine_2.TabIndex = 69;
            lblRemark_Genuine_2.Text = "Secure USB made by genuine product";
            lblRemark_Genuine_2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRemark_Genuine_2.ThemeName = "ControlDefault";
            // 
            // lblRemark_2
            // 
            lblRemark_2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemark_2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblRemark_2.Location = new System.Drawing.Point(30, 433);
            lblRemark_2.Name = "lblRemark_2";
            lblRemark_2.Size = new System.Drawing.Size(142, 21);
            this.lblRemark_2.TabIndex = 68;
            lblRemark_2.Text = "USB Status Description";
            this.lblRemark_2.ThemeName = "ControlDefault";
            // 
            // pictureBox2
            // 
            pictureBox2.Image = global::FolderProtect.Properties.Resources.SecureUSB_Genuine;
            pictureBox2.Location = new System.Drawing.Point(72, 483);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(25, 27);
            pictureBox2.TabIndex = 64;
            pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            pictureBox3.Image = global::FolderProtect.Properties.Resources.SecureUSB_Evaluation;
            pictureBox3.Location = new System.Drawing.Point(72, 547);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(25, 27);
            pictureBox3.TabIndex = 63;
            pictureBox3.TabStop = false;
            // 
            // gridRelease
            // 
            gridRelease.AllowDrop = true;
            gridRelease.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridRelease.Location = new System.Drawing.Point(30, 105);
            // 
            // gridRelease
            // 
            gridRelease.MasterTemplate.AllowAddNewRow = false;
            gridRelease.MasterTemplate.AllowCellContextMenu = false;
            gridRelease.MasterTemplate.AllowColumnHeaderContextMenu = false;
            gridRelease.MasterTemplate.AllowDragToGroup = false;
            gridRelease.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewTextBoxColumn1.HeaderText = "Drive";
            gridViewTextBoxColumn1.Name = "Drive";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 60;
            gridViewImageColumn1.HeaderText = "Status";
            gridViewImageColumn1.Name = "Status";
            gridViewImageColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn2.HeaderText = "IsSecure";
            gridViewTextBoxColumn2.Name = "IsSecure";
            gridViewTextBoxColumn3.HeaderText = "IsEvaluation";
            gridViewTextBoxColumn3.Name = "IsEvaluation";
            gridViewTextBoxColumn4.HeaderText = "IsDiscard";
            gridViewTextBoxColumn4.Name = "IsDiscard";
            gridViewTextBoxColumn5.HeaderText = "EvaluationRemainCount";
            gridViewTextBoxColumn5.Name = "EvaluationRemainCount";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn6.HeaderText = "Volume Label";
            gridViewTextBoxColumn6.Multiline = true;
            gridViewTextBoxColumn6.Name = "VolumeLabel";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 250;
            gridViewTextBoxColumn6.WrapText = true;
            gridViewTextBoxColumn7.HeaderText = "NormalCapacity";
            gridViewTextBoxColumn7.Name = "NormalCapacity";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.HeaderText = "Secure Capacity";
            gridViewTextBoxColumn8.Name = "SecureCapacity";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.HeaderText = "SecureDriveLetter";
            gridViewTextBoxColumn9.Name = "SecureDriveLetter";
            gridViewTextBoxColumn9.ReadOnly = true;
            this.gridRelease.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.gridRelease.MasterTemplate.Columns.Add(gridViewImageColumn1);
            this.gridRelease.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.gridRelease.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.gridRelease.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.gridRelease.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.gridRelease.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.gridRelease.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.gridRelease.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.gridRelease.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.gridRelease.MasterTemplate.ShowGroupedColumns = true;
            this.gridRelease.MasterTemplate.ViewDefinition = tableViewDefinition1;
            gridRelease.Name = "gridRelease";
            gridRelease.ShowGroupPanel = false;
            gridRelease.ShowNoDataText = false;
            gridRelease.Size = new System.Drawing.Size(677, 247);
            this.gridRelease.TabIndex = 60;
            this.gridRelease.ThemeName = "TelerikMetro";
            this.gridRelease.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridRelease_CellFormatting);
            this.gridRelease.SelectionChanged += new System.EventHandler(this.gridRelease_SelectionChanged);
            this.gridRelease.CustomSorting += new Telerik.WinControls.UI.GridViewCustomSortingEventHandler(this.gridRelease_CustomSorting);
            // 
            // cmdRelease
            // 
            cmdRelease.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdRelease.Location = new System.Drawing.Point(557, 376);
            cmdRelease.Name = "cmdRelease";
            cmdRelease.Size = new System.Drawing.Size(150, 32);
            this.cmdRelease.TabIndex = 59;
            cmdRelease.Text = "Release";
            this.cmdRelease.ThemeName = "TelerikMetro";
            this.cmdRelease.Click += new System.EventHandler(this.cmdRelease_Click);
            // 
            // cmdRefresh_Release
            // 
            cmdRefresh_Release.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdRefresh_Release.Location = new System.Drawing.Point(30, 376);
            cmdRefresh_Release.Name = "cmdRefresh_Release";
            cmdRefresh_Release.Size = new System.Drawing.Size(150, 32);
            this.cmdRefresh_Release.TabIndex = 58;
            cmdRefresh_Release.Text = "Refresh";
            this.cmdRefresh_Release.ThemeName = "TelerikMetro";
            this.cmdRefresh_Release.Click += new System.EventHandler(this.cmdRefresh_Release_Click);
            // 
            // mainPage_ViewLog
            // 
            mainPage_ViewLog.Controls.Add(gridViewLog);
            mainPage_ViewLog.Controls.Add(panel5);
            mainPage_ViewLog.Controls.Add(panLog_Top);
            this.mainPage_ViewLog.ItemSize = new System.Drawing.SizeF(250F, 50F);
            mainPage_ViewLog.Location = new System.Drawing.Point(256, 5);
            mainPage_ViewLog.Name = "mainPage_ViewLog";
            mainPage_ViewLog.Size = new System.Drawing.Size(719, 632);
            mainPage_ViewLog.Text = "View Log";
            // 
            // gridViewLog
            // 
            this.gridViewLog.AllowDrop = true;
            this.gridViewLog.Dock = DockStyle.Fill;
            this.gridViewLog.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewLog.Location = new System.Drawing.Point(0, 166);
            // 
            // gridViewLog
            // 
            this.gridViewLog.MasterTemplate.AllowAddNewRow = false;
            this.gridViewLog.MasterTemplate.AllowCellContextMenu = false;
            this.gridViewLog.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.gridViewLog.MasterTemplate.AllowDragToGroup = false;
            this.gridViewLog.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewTextBoxColumn11.HeaderText = "UniqueNo";
            gridViewTextBoxColumn11.Name = "UniqueNo";
            gridViewTextBoxColumn12.HeaderText = "USBName";
            gridViewTextBoxColumn12.Name = "USBName";
            gridViewTextBoxColumn13.HeaderText = "IsUseInternet";
            gridViewTextBoxColumn13.Name = "IsUseInternet";
            gridViewImageColumn2.HeaderText = "IsUseInternet_Image";
            gridViewImageColumn2.Name = "IsUseInternet_Image";
            gridViewTextBoxColumn15.HeaderText = "IsDestroy";
            gridViewTextBoxColumn15.Name = "IsDestroy";
            gridViewImageColumn3.HeaderText = "IsDestroy_Image";
            gridViewImageColumn3.Name = "IsDestroy_Image";
            gridViewTextBoxColumn17.HeaderText = "IsTempDisable";
            gridViewTextBoxColumn17.Name = "IsTempDisable";
            gridViewImageColumn4.HeaderText = "IsTempDisable_Image";
            gridViewImageColumn4.Name = "IsTempDisable_Image";
            gridViewTextBoxColumn19.HeaderText = "IsExpired";
            gridViewTextBoxColumn19.Name = "IsExpired";
            gridViewImageColumn5.HeaderText = "IsExpired_Image";
            gridViewImageColumn5.Name = "IsExpired_Image";
            gridViewTextBoxColumn21.HeaderText = "IsUseExpireDate";
            gridViewTextBoxColumn21.Name = "IsUseExpireDate";
            gridViewDateTimeColumn1.HeaderText = "ExpireDate";
            gridViewDateTimeColumn1.Name = "ExpireDate";
            gridViewTextBoxColumn23.HeaderText = "IsUseExpireCount";
            gridViewTextBoxColumn23.Name = "IsUseExpireCount";
            gridViewDecimalColumn1.DecimalPlaces = 0;
            gridViewDecimalColumn1.HeaderText = "ExpireCount";
            gridViewDecimalColumn1.Name = "ExpireCount";
            gridViewDecimalColumn1.ThousandsSeparator = true;
            gridViewDecimalColumn2.DecimalPlaces = 0;
            gridViewDecimalColumn2.HeaderText = "RemainCount";
            gridViewDecimalColumn2.Name = "RemainCount";
            gridViewDecimalColumn2.ThousandsSeparator = true;
            gridViewTextBoxColumn26.HeaderText = "IsReceiveLog";
            gridViewTextBoxColumn26.Name = "IsReceiveLog";
            gridViewImageColumn6.HeaderText = "IsReceiveLog_Image";
            gridViewImageColumn6.Name = "IsReceiveLog_Image";
            gridViewDateTimeColumn2.HeaderText = "CreateDate";
            gridViewDateTimeColumn2.Name = "CreateDate";
            gridViewDateTimeColumn3.HeaderText = "ReleaseDate";
            gridViewDateTimeColumn3.Name = "ReleaseDate";
            gridViewTextBoxColumn29.HeaderText = "AdminPassword";
            gridViewTextBoxColumn29.Name = "AdminPassword";
            gridViewTextBoxColumn30.HeaderText = "GuestPassword";
            gridViewTextBoxColumn30.Name = "GuestPassword";
            gridViewTextBoxColumn31.HeaderText = "ReleaseAfterExpired";
            gridViewTextBoxColumn31.Name = "ReleaseAfterExpired";
            gridViewTextBoxColumn32.HeaderText = "IsUseIdleTime";
            gridViewTextBoxColumn32.Name = "IsUseIdleTime";
            gridViewTextBoxColumn33.HeaderText = "IdleTime";
            gridViewTextBoxColumn33.Name = "IdleTime";
            gridViewTextBoxColumn34.HeaderText = "IsUseLogonCount";
            gridViewTextBoxColumn34.Name = "IsUseLogonCount";
            gridViewTextBoxColumn35.HeaderText = "LogonCount";
            gridViewTextBoxColumn35.Name = "LogonCount";
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewImageColumn2);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn15);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewImageColumn3);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn17);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewImageColumn4);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn19);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewImageColumn5);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn23);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn26);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewImageColumn6);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewDateTimeColumn3);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn29);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn30);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn31);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn32);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn33);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn34);
            this.gridViewLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn35);
            this.gridViewLog.MasterTemplate.MultiSelect = true;
            this.gridViewLog.MasterTemplate.ShowGroupedColumns = true;
            this.gridViewLog.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridViewLog.Name = "gridViewLog";
            this.gridViewLog.ShowGroupPanel = false;
            this.gridViewLog.ShowNoDataText = false;
            this.gridViewLog.Size = new System.Drawing.Size(719, 466);
            this.gridViewLog.TabIndex = 6;
            this.gridViewLog.ThemeName = "TelerikMetro";
            this.gridViewLog.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridRelease_CellFormatting);
            this.gridViewLog.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridViewLog_ViewCellFormatting);
            this.gridViewLog.SelectionChanged += new System.EventHandler(this.gridViewLog_SelectionChanged);
            this.gridViewLog.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridViewLog_CellDoubleClick);
            // 
            // panel5
            // 
            panel5.Dock = DockStyle.Top;
            panel5.Location = new System.Drawing.Point(0, 156);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(719, 10);
            this.panel5.TabIndex = 109;
            // 
            // panLog_Top
            // 
            panLog_Top.Controls.Add(pictureBox5);
            panLog_Top.Controls.Add(pictureBox4);
            panLog_Top.Controls.Add(cmdSearch);
            panLog_Top.Controls.Add(lblInterval);
            panLog_Top.Controls.Add(lblDiscardFinish);
            panLog_Top.Controls.Add(dateTo);
            panLog_Top.Controls.Add(lblDiscardWaiting);
            panLog_Top.Controls.Add(dateFrom);
            panLog_Top.Controls.Add(cmdViewDetail);
            panLog_Top.Controls.Add(cmdHistory);
            panLog_Top.Controls.Add(cmdPermission);
            panLog_Top.Dock = DockStyle.Top;
            panLog_Top.Location = new System.Drawing.Point(0, 0);
            panLog_Top.Name = "panLog_Top";
            panLog_Top.Size = new System.Drawing.Size(719, 156);
            this.panLog_Top.TabIndex = 108;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(159, 121);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(25, 27);
            this.pictureBox5.TabIndex = 92;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(159, 89);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(25, 27);
            this.pictureBox4.TabIndex = 93;
            this.pictureBox4.TabStop = false;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdSearch.Location = new System.Drawing.Point(409, 10);
            cmdSearch.Name = "cmdSearch";
            cmdSearch.Size = new System.Drawing.Size(150, 32);
            this.cmdSearch.TabIndex = 2;
            cmdSearch.Text = "Search";
            this.cmdSearch.ThemeName = "TelerikMetro";
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // lblInterval
            // 
            lblInterval.AutoSize = false;
            lblInterval.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblInterval.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblInterval.Location = new System.Drawing.Point(23, 6);
            lblInterval.Name = "lblInterval";
            lblInterval.Size = new System.Drawing.Size(130, 38);
            this.lblInterval.TabIndex = 105;
            lblInterval.Text = "Create Date";
            lblInterval.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInterval.ThemeName = "ControlDefault";
            // 
            // lblDiscardFinish
            // 
            lblDiscardFinish.AutoSize = false;
            lblDiscardFinish.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDiscardFinish.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblDiscardFinish.Location = new System.Drawing.Point(197, 124);
            lblDiscardFinish.Name = "lblDiscardFinish";
            lblDiscardFinish.Size = new System.Drawing.Size(515, 21);
            this.lblDiscardFinish.TabIndex = 107;
            lblDiscardFinish.Text = "Discarded";
            lblDiscardFinish.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiscardFinish.ThemeName = "ControlDefault";
            // 
            // dateTo
            // 
            dateTo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dateTo.Format = DateTimePickerFormat.Short;
            dateTo.Location = new System.Drawing.Point(276, 12);
            dateTo.MaxDate = new DateTime(2050, 12, 31, 0, 0, 0, 0);
            dateTo.MinDate = new DateTime(2017, 1, 1, 0, 0, 0, 0);
            dateTo.Name = "dateTo";
            dateTo.Size = new System.Drawing.Size(106, 26);
            this.dateTo.TabIndex = 1;
            this.dateTo.TabStop = false;
            dateTo.Text = "8/5/2017";
            this.dateTo.ThemeName = "TelerikMetro";
            dateTo.Value = new DateTime(2017, 8, 5, 13, 28, 14, 105);
            // 
            // lblDiscardWaiting
            // 
            lblDiscardWaiting.AutoSize = false;
            lblDiscardWaiting.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDiscardWaiting.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblDiscardWaiting.Location = new System.Drawing.Point(197, 83);
            lblDiscardWaiting.Name = "lblDiscardWaiting";
            lblDiscardWaiting.Size = new System.Drawing.Size(518, 38);
            this.lblDiscardWaiting.TabIndex = 106;
            lblDiscardWaiting.Text = "Waiting to be discarded (discarded on next USB connection) ";
            lblDiscardWaiting.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDiscardWaiting.ThemeName = "ControlDefault";
            // 
            // dateFrom
            // 
            dateFrom.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dateFrom.Format = DateTimePickerFormat.Short;
            dateFrom.Location = new System.Drawing.Point(159, 12);
            dateFrom.MaxDate = new DateTime(2050, 12, 31, 0, 0, 0, 0);
            dateFrom.MinDate = new DateTime(2017, 1, 1, 0, 0, 0, 0);
            dateFrom.Name = "dateFrom";
            dateFrom.Size = new System.Drawing.Size(106, 26);
            this.dateFrom.TabIndex = 0;
            this.dateFrom.TabStop = false;
            dateFrom.Text = "8/5/2017";
            this.dateFrom.ThemeName = "TelerikMetro";
            dateFrom.Value = new DateTime(2017, 8, 5, 13, 28, 14, 105);
            // 
            // cmdViewDetail
            // 
            cmdViewDetail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdViewDetail.Location = new System.Drawing.Point(565, 49);
            cmdViewDetail.Name = "cmdViewDetail";
            cmdViewDetail.Size = new System.Drawing.Size(150, 32);
            this.cmdViewDetail.TabIndex = 5;
            cmdViewDetail.Text = "View Detail";
            this.cmdViewDetail.ThemeName = "TelerikMetro";
            this.cmdViewDetail.Click += new System.EventHandler(this.cmdViewDetail_Click);
            // 
            // cmdHistory
            // 
            cmdHistory.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdHistory.Location = new System.Drawing.Point(565, 10);
            cmdHistory.Name = "cmdHistory";
            cmdHistory.Size = new System.Drawing.Size(150, 32);
            this.cmdHistory.TabIndex = 3;
            cmdHistory.Text = "History";
            this.cmdHistory.ThemeName = "TelerikMetro";
            this.cmdHistory.Click += new System.EventHandler(this.cmdHistory_Click);
            // 
            // cmdPermission
            // 
            cmdPermission.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdPermission.Location = new System.Drawing.Point(409, 49);
            cmdPermission.Name = "cmdPermission";
            cmdPermission.Size = new System.Drawing.Size(150, 32);
            this.cmdPermission.TabIndex = 4;
            cmdPermission.Text = "Permission";
            this.cmdPermission.ThemeName = "TelerikMetro";
            this.cmdPermission.Click += new System.EventHandler(this.cmdPermission_Click);
            // 
            // mainPage_ChangePassword
            // 
            mainPage_ChangePassword.Controls.Add(grpEMail);
            mainPage_ChangePassword.Controls.Add(grpPassword);
            this.mainPage_ChangePassword.ItemSize = new System.Drawing.SizeF(250F, 50F);
            mainPage_ChangePassword.Location = new System.Drawing.Point(256, 5);
            mainPage_ChangePassword.Name = "mainPage_ChangePassword";
            mainPage_ChangePassword.Size = new System.Drawing.Size(719, 632);
            mainPage_ChangePassword.Text = "Change Password";
            // 
            // grpEMail
            // 
            grpEMail.AccessibleRole = AccessibleRole.Grouping;
            grpEMail.Controls.Add(lblUpdateEMail);
            grpEMail.Controls.Add(lblChangeEMail);
            grpEMail.Controls.Add(txtUpdateEMail);
            grpEMail.Controls.Add(cmdUpdateEMail);
            grpEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpEMail.HeaderText = "update email";
            grpEMail.Location = new System.Drawing.Point(30, 34);
            grpEMail.Name = "grpEMail";
            grpEMail.Size = new System.Drawing.Size(677, 194);
            this.grpEMail.TabIndex = 0;
            grpEMail.Text = "update email";
            this.grpEMail.ThemeName = "TelerikMetro";
            // 
            // lblUpdateEMail
            // 
            lblUpdateEMail.AutoSize = false;
            lblUpdateEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblUpdateEMail.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblUpdateEMail.Location = new System.Drawing.Point(44, 78);
            lblUpdateEMail.Name = "lblUpdateEMail";
            lblUpdateEMail.Size = new System.Drawing.Size(206, 38);
            this.lblUpdateEMail.TabIndex = 97;
            lblUpdateEMail.Text = "EMail";
            lblUpdateEMail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUpdateEMail.ThemeName = "ControlDefault";
            // 
            // lblChangeEMail
            // 
            lblChangeEMail.AutoSize = false;
            lblChangeEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblChangeEMail.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblChangeEMail.Location = new System.Drawing.Point(35, 37);
            lblChangeEMail.Name = "lblChangeEMail";
            lblChangeEMail.Size = new System.Drawing.Size(602, 38);
            this.lblChangeEMail.TabIndex = 96;
            lblChangeEMail.Text = "Do you want to change Email on Server?";
            lblChangeEMail.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChangeEMail.ThemeName = "ControlDefault";
            // 
            // txtUpdateEMail
            // 
            txtUpdateEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtUpdateEMail.ImeMode = ImeMode.Disable;
            txtUpdateEMail.Location = new System.Drawing.Point(259, 84);
            txtUpdateEMail.MaxLength = 64;
            txtUpdateEMail.Name = "txtUpdateEMail";
            txtUpdateEMail.Size = new System.Drawing.Size(378, 26);
            this.txtUpdateEMail.TabIndex = 1;
            this.txtUpdateEMail.ThemeName = "TelerikMetro";
            this.txtUpdateEMail.TextChanged += new System.EventHandler(this.txtUpdateEMail_TextChanged);
            // 
            // cmdUpdateEMail
            // 
            cmdUpdateEMail.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdUpdateEMail.Location = new System.Drawing.Point(268, 134);
            cmdUpdateEMail.Name = "cmdUpdateEMail";
            cmdUpdateEMail.Size = new System.Drawing.Size(200, 32);
            this.cmdUpdateEMail.TabIndex = 2;
            cmdUpdateEMail.Text = "Update EMail";
            this.cmdUpdateEMail.ThemeName = "TelerikMetro";
            this.cmdUpdateEMail.Click += new System.EventHandler(this.cmdUpdateEMail_Click);
            // 
            // grpPassword
            // 
            grpPassword.AccessibleRole = AccessibleRole.Grouping;
            grpPassword.Controls.Add(txtCurPassword);
            grpPassword.Controls.Add(txtPasswordConfirm);
            grpPassword.Controls.Add(lblConfirmPassword);
            grpPassword.Controls.Add(lblPassword);
            grpPassword.Controls.Add(lblCurPassword);
            grpPassword.Controls.Add(lblChangePassword);
            grpPassword.Controls.Add(cmdChangePassword);
            grpPassword.Controls.Add(chkSavePassword);
            grpPassword.Controls.Add(txtPassword);
            grpPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpPassword.HeaderText = "update password";
            grpPassword.Location = new System.Drawing.Point(30, 261);
            grpPassword.Name = "grpPassword";
            grpPassword.Size = new System.Drawing.Size(677, 365);
            this.grpPassword.TabIndex = 3;
            grpPassword.Text = "update password";
            this.grpPassword.ThemeName = "TelerikMetro";
            // 
            // txtCurPassword
            // 
            txtCurPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtCurPassword.ImeMode = ImeMode.Disable;
            txtCurPassword.Location = new System.Drawing.Point(259, 108);
            txtCurPassword.MaxLength = 64;
            txtCurPassword.Name = "txtCurPassword";
            txtCurPassword.PasswordChar = '*';
            txtCurPassword.Size = new System.Drawing.Size(378, 26);
            this.txtCurPassword.TabIndex = 4;
            this.txtCurPassword.ThemeName = "TelerikMetro";
            this.txtCurPassword.TextChanged += new System.EventHandler(this.txtCurPassword_TextChanged);
            // 
            // txtPasswordConfirm
            // 
            txtPasswordConfirm.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPasswordConfirm.ImeMode = ImeMode.Disable;
            txtPasswordConfirm.Location = new System.Drawing.Point(259, 189);
            txtPasswordConfirm.MaxLength = 64;
            txtPasswordConfirm.Name = "txtPasswordConfirm";
            txtPasswordConfirm.PasswordChar = '*';
            txtPasswordConfirm.Size = new System.Drawing.Size(378, 26);
            this.txtPasswordConfirm.TabIndex = 6;
            this.txtPasswordConfirm.ThemeName = "TelerikMetro";
            this.txtPasswordConfirm.TextChanged += new System.EventHandler(this.txtCurPassword_TextChanged);
            // 
            // lblConfirmPassword
            // 
            lblConfirmPassword.AutoSize = false;
            lblConfirmPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblConfirmPassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblConfirmPassword.Location = new System.Drawing.Point(44, 183);
            lblConfirmPassword.Name = "lblConfirmPassword";
            lblConfirmPassword.Size = new System.Drawing.Size(209, 38);
            this.lblConfirmPassword.TabIndex = 111;
            lblConfirmPassword.Text = "Password Confirm";
            lblConfirmPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblConfirmPassword.ThemeName = "ControlDefault";
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = false;
            lblPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblPassword.Location = new System.Drawing.Point(44, 142);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new System.Drawing.Size(209, 38);
            this.lblPassword.TabIndex = 110;
            lblPassword.Text = "Change Password";
            lblPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPassword.ThemeName = "ControlDefault";
            // 
            // lblCurPassword
            // 
            lblCurPassword.AutoSize = false;
            lblCurPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblCurPassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblCurPassword.Location = new System.Drawing.Point(44, 102);
            lblCurPassword.Name = "lblCurPassword";
            lblCurPassword.Size = new System.Drawing.Size(209, 38);
            this.lblCurPassword.TabIndex = 109;
            lblCurPassword.Text = "Current Password";
            lblCurPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCurPassword.ThemeName = "ControlDefault";
            // 
            // lblChangePassword
            // 
            lblChangePassword.AutoSize = false;
            lblChangePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblChangePassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblChangePassword.Location = new System.Drawing.Point(35, 43);
            lblChangePassword.Name = "lblChangePassword";
            lblChangePassword.Size = new System.Drawing.Size(602, 38);
            this.lblChangePassword.TabIndex = 108;
            lblChangePassword.Text = "Do you want to change password ?";
            lblChangePassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChangePassword.ThemeName = "ControlDefault";
            // 
            // cmdChangePassword
            // 
            cmdChangePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdChangePassword.Location = new System.Drawing.Point(268, 301);
            cmdChangePassword.Name = "cmdChangePassword";
            cmdChangePassword.Size = new System.Drawing.Size(200, 32);
            this.cmdChangePassword.TabIndex = 8;
            cmdChangePassword.Text = "Change";
            cmdChangePassword.TextWrap = true;
            this.cmdChangePassword.ThemeName = "TelerikMetro";
            this.cmdChangePassword.Click += new System.EventHandler(this.cmdChangePassword_Click);
            // 
            // chkSavePassword
            // 
            chkSavePassword.AutoSize = false;
            chkSavePassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkSavePassword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            chkSavePassword.Location = new System.Drawing.Point(44, 230);
            chkSavePassword.Name = "chkSavePassword";
            chkSavePassword.Size = new System.Drawing.Size(594, 54);
            this.chkSavePassword.TabIndex = 7;
            chkSavePassword.Text = "Would you want to save password to server ?";
            chkSavePassword.TextWrap = true;
            this.chkSavePassword.ThemeName = "TelerikMetro";
            // 
            // txtPassword
            // 
            txtPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtPassword.ImeMode = ImeMode.Disable;
            txtPassword.Location = new System.Drawing.Point(259, 148);
            txtPassword.MaxLength = 64;
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(378, 26);
            this.txtPassword.TabIndex = 4;
            this.txtPassword.ThemeName = "TelerikMetro";
            this.txtPassword.TextChanged += new System.EventHandler(this.txtCurPassword_TextChanged);
            // 
            // mainPage_Option
            // 
            mainPage_Option.Controls.Add(radLabel1);
            mainPage_Option.Controls.Add(cboLanguage);
            this.mainPage_Option.ItemSize = new System.Drawing.SizeF(250F, 50F);
            mainPage_Option.Location = new System.Drawing.Point(256, 5);
            mainPage_Option.Name = "mainPage_Option";
            mainPage_Option.Size = new System.Drawing.Size(719, 632);
            mainPage_Option.Text = "Option";
            // 
            // radLabel1
            // 
            radLabel1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            radLabel1.Location = new System.Drawing.Point(30, 32);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new System.Drawing.Size(100, 21);
            this.radLabel1.TabIndex = 95;
            radLabel1.Text = "Select language";
            this.radLabel1.ThemeName = "ControlDefault";
            // 
            // cboLanguage
            // 
            cboLanguage.DropDownStyle = RadDropDownStyle.DropDownList;
            cboLanguage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cboLanguage.Location = new System.Drawing.Point(222, 32);
            cboLanguage.Name = "cboLanguage";
            cboLanguage.Size = new System.Drawing.Size(213, 24);
            this.cboLanguage.TabIndex = 73;
            this.cboLanguage.ThemeName = "TelerikMetro";
            this.cboLanguage.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cboLanguage_SelectedIndexChanged);
            // 
            // mainPage_Purchase
            // 
            mainPage_Purchase.Controls.Add(txtSerialNo_l);
            mainPage_Purchase.Controls.Add(cmdLicense);
            mainPage_Purchase.Controls.Add(linkMainPage);
            mainPage_Purchase.Controls.Add(lblProductType);
            mainPage_Purchase.Controls.Add(lblProductType_c);
            mainPage_Purchase.Controls.Add(lblExpireDate);
            mainPage_Purchase.Controls.Add(lblExpireDate_c);
            mainPage_Purchase.Controls.Add(lblSerialNo_l_c);
            mainPage_Purchase.Controls.Add(cmdPurchase);
            mainPage_Purchase.Controls.Add(lblPurchase);
            this.mainPage_Purchase.ItemSize = new System.Drawing.SizeF(250F, 50F);
            mainPage_Purchase.Location = new System.Drawing.Point(256, 5);
            mainPage_Purchase.Name = "mainPage_Purchase";
            mainPage_Purchase.Size = new System.Drawing.Size(719, 632);
            mainPage_Purchase.Text = "Purchase";
            // 
            // txtSerialNo_l
            // 
            txtSerialNo_l.BackColor = System.Drawing.Color.Transparent;
            txtSerialNo_l.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSerialNo_l.ImeMode = ImeMode.Disable;
            txtSerialNo_l.Location = new System.Drawing.Point(323, 29);
            txtSerialNo_l.MaxLength = 64;
            txtSerialNo_l.Name = "txtSerialNo_l";
            txtSerialNo_l.ReadOnly = true;
            txtSerialNo_l.Size = new System.Drawing.Size(284, 26);
            this.txtSerialNo_l.TabIndex = 114;
            this.txtSerialNo_l.TabStop = false;
            this.txtSerialNo_l.ThemeName = "TelerikMetro";
            // 
            // cmdLicense
            // 
            cmdLicense.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdLicense.Location = new System.Drawing.Point(30, 376);
            cmdLicense.Name = "cmdLicense";
            cmdLicense.Size = new System.Drawing.Size(237, 32);
            this.cmdLicense.TabIndex = 113;
            cmdLicense.Text = "License";
            this.cmdLicense.ThemeName = "TelerikMetro";
            this.cmdLicense.Click += new System.EventHandler(this.cmdLicense_Click);
            // 
            // linkMainPage
            // 
            linkMainPage.Cursor = Cursors.Hand;
            linkMainPage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkMainPage.ForeColor = System.Drawing.Color.Blue;
            linkMainPage.Location = new System.Drawing.Point(323, 316);
            linkMainPage.Name = "linkMainPage";
            linkMainPage.Size = new System.Drawing.Size(191, 21);
            this.linkMainPage.TabIndex = 112;
            linkMainPage.Text = "Visit page: www.product-site.example";
            this.linkMainPage.Click += new System.EventHandler(this.linkMainPage_Click);
            // 
            // lblProductType
            // 
            lblProductType.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblProductType.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblProductType.Location = new System.Drawing.Point(323, 65);
            lblProductType.Name = "lblProductType";
            lblProductType.Size = new System.Drawing.Size(56, 21);
            this.lblProductType.TabIndex = 110;
            lblProductType.Text = "Genuine";
            this.lblProductType.ThemeName = "ControlDefault";
            // 
            // lblProductType_c
            // 
            lblProductType_c.AutoSize = false;
            lblProductType_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblProductType_c.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblProductType_c.Location = new System.Drawing.Point(30, 65);
            lblProductType_c.Name = "lblProductType_c";
            lblProductType_c.Size = new System.Drawing.Size(275, 21);
            this.lblProductType_c.TabIndex = 109;
            lblProductType_c.Text = "Product type";
            this.lblProductType_c.ThemeName = "ControlDefault";
            // 
            // lblExpireDate
            // 
            lblExpireDate.AutoSize = false;
            lblExpireDate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblExpireDate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblExpireDate.Location = new System.Drawing.Point(323, 98);
            lblExpireDate.Name = "lblExpireDate";
            lblExpireDate.Size = new System.Drawing.Size(384, 41);
            this.lblExpireDate.TabIndex = 108;
            lblExpireDate.Text = "0000-00-00";
            lblExpireDate.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpireDate.ThemeName = "ControlDefault";
            // 
            // lblExpireDate_c
            // 
            lblExpireDate_c.AutoSize = false;
            lblExpireDate_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblExpireDate_c.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lblExpireDate_c.Location = new System.Drawing.Point(30, 98);
            lblExpireDate_c.Name = "lblExpireDate_c";
            lblExpireDate_c.Size = new System.Drawing.Size(275, 41);
            this.lblExpireDate_c.TabIndex = 107;
            lblExpireDate_c.Text = "Expired at";
            lblExpireDate_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExpireDate_c.ThemeName = "ControlDefault";
            // 
            // lblSerialNo_l_c
            // 
            lblSerialNo_l_c.AutoSize = false;
        }
    }
}
