// The main window's setup steps, captions, drive list and the event handlers that the designer
// files (frmSecureUSBMain.Designer*.cs) wire up.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using SecureUSB.SecureUSBDef;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class frmSecureUSBMain : RadForm, IMySecureUSBCloseInterface
    {
        /// <summary>
        /// The key under HKEY_CURRENT_USER that holds SavePasswordToServer ("1" or "0") and EMail.
        /// InitializeStep reads the flag, and the password and e-mail handlers write these values.
        /// </summary>
        const string szRegistryKey = @"Software\SecureUSB";
        /// <summary>
        /// Opened by linkMainPage_Click.
        /// </summary>
        const string szMainPageURL = "https://www.dalmeTix.com";

        /// <summary>
        /// The unique number of the stick that the modify panel changes.
        /// </summary>
        string szModifyUniqueNo = "";

        #region Setup

        /// <summary>
        /// Lays the panels over the whole window (only the main one shown), fills the controls
        /// from the registration globals and sets the grids and the intro document.
        /// </summary>
        private void InitializeStep()
        {
            // Every panel fills the window, and only panMain starts visible. The others are laid
            // over it one at a time by cmdCreate_Click, ShowSubPanel and the like, and BackToMain
            // hides them again.
            foreach (Panel pan in new[] { panMain, panCreate, panSub, panModify, panDetail, panLicense })
            {
                pan.Dock = DockStyle.Fill;
                pan.Visible = pan == panMain;
            }
            // The page view fills panMain, so its pages take the whole window while the main panel
            // shows.
            mainPage.Dock = DockStyle.Fill;

            // Index 0 is English and 1 is Korean. cboLanguage_SelectedIndexChanged maps the index
            // back to "en" or "ko", so the two orders must match. Any saved code other than "ko"
            // selects English.
            cboLanguage.Items.AddRange(new object[] { "English", "한국어" });
            cboLanguage.SelectedIndex = clsLang.clsLang.GetLanguageCode() == "ko" ? 1 : 0;

            // The same serial is shown on the create page, the option page and the licence panel.
            txtSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;
            txtSerialNo_l.Text = clsGlobal.clsGlobal.g_SerialNo;
            txtLicSerialNo.Text = clsGlobal.clsGlobal.g_SerialNo;

            // The log search starts with the last month up to today.
            dateTo.Value = DateTime.Today;
            dateFrom.Value = DateTime.Today.AddMonths(-1);

            // With custom sorting on, the grids raise CustomSorting, which
            // gridCreate_CustomSorting uses for gridCreate's size columns.
            gridCreate.EnableCustomSorting = true;
            gridRelease.EnableCustomSorting = true;
            // The history grid's cursor is saved at setup, before any handler can change it.
            originalCursor = gridViewLogHistory.Cursor;

            // The detail panel only shows a stick's settings.
            foreach (Control ctl in new[] { pan00_Detail, pan01_Detail, pan02_Detail }.SelectMany(p => p.Controls.Cast<Control>()))
            {
                // With AutoCheck off, a click does not change a check box, but Checked can still
                // be set from code. cmdViewDetail_Click can therefore fill these panels while the
                // user cannot edit them; text boxes become read-only for the same reason. Only
                // direct children of the three panels that are a WinForms CheckBox or TextBoxBase
                // are changed.
                if (ctl is CheckBox chk)
                    chk.AutoCheck = false;
                else if (ctl is TextBoxBase txt)
                    txt.ReadOnly = true;
            }
            // Two modify-panel boxes are read-only too. The used count is only shown, and
            // cmdPermission_Click always fills the log address from the account's e-mail in the
            // globals.
            intViewCount_Modify.ReadOnly = true;
            txtReceiveEMail_Modify.ReadOnly = true;

            // The intro document is looked for in the Intro folder beside the executable;
            // frmSecureUSBMain_Load loads it only when the file exists.
            szIntroPDFFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Intro", "SecureUSB_Intro.pdf");

            // When the key is missing, OpenSubKey gives null and the ?. leaves the flag false.
            // Only the string "1" sets it, matching the "1" or "0" that cmdChangePassword_Click
            // writes.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(szRegistryKey))
                clsGlobal.clsGlobal.g_IsSavePasswordToServer = (key?.GetValue("SavePasswordToServer") as string) == "1";
        }

        /// <summary>
        /// Every caption of the window in the saved language.
        /// </summary>
        private void InitializeLanguage()
        {
            // cboLanguage_SelectedIndexChanged calls this method again, so every caption must be
            // set here. The title is the product name followed by its version.
            this.Text = clsLang.clsLang.msg_product_secureusb + " " + clsGlobal.clsGlobal.g_ProductVersion;

            // Pages
            mainPage_Intro.Text = clsLang.clsLang.msg_main_page_intro;
            mainPage_Create.Text = clsLang.clsLang.msg_main_page_create;
            mainPage_Release.Text = clsLang.clsLang.msg_main_page_release;
            mainPage_ViewLog.Text = clsLang.clsLang.msg_main_page_viewlog;
            mainPage_ChangePassword.Text = clsLang.clsLang.msg_main_page_password;
            mainPage_Option.Text = clsLang.clsLang.msg_main_page_option;
            mainPage_Purchase.Text = clsLang.clsLang.msg_purchase;
            mainPage_Exit.Text = clsLang.clsLang.msg_main_page_exit;

            // Create and release pages
            lblSerialNo_c.Text = clsLang.clsLang.msg_serialno;
            // The _2 labels get the same texts as their pairs.
            lblAvailableCount_c.Text = clsLang.clsLang.msg_usb_available_count;
            lblRemark.Text = clsLang.clsLang.msg_main_remark;
            lblRemark_2.Text = clsLang.clsLang.msg_main_remark;
            lblRemark_Genuine.Text = clsLang.clsLang.msg_main_remark_genuine;
            lblRemark_Genuine_2.Text = clsLang.clsLang.msg_main_remark_genuine;
            lblRemark_Evaluation.Text = clsLang.clsLang.msg_main_remark_evaluation;
            lblRemark_Evaluation_2.Text = clsLang.clsLang.msg_main_remark_evaluation;
            lblRemark_Disposal.Text = clsLang.clsLang.msg_main_remark_disposal;
            cmdRefresh_Create.Text = clsLang.clsLang.msg_main_refresh;
            cmdRefresh_Release.Text = clsLang.clsLang.msg_main_refresh;
            cmdCreate.Text = clsLang.clsLang.msg_create;
            cmdToGenuine.Text = clsLang.clsLang.msg_main_to_genuine;
            cmdRelease.Text = clsLang.clsLang.msg_main_release;

            // View log page
            lblInterval.Text = clsLang.clsLang.msg_main_create_date;
            lblDiscardFinish.Text = clsLang.clsLang.msg_main_discard_finish;
            lblDiscardWaiting.Text = clsLang.clsLang.msg_main_discard_waiting;
            cmdSearch.Text = clsLang.clsLang.msg_main_search;
            cmdHistory.Text = clsLang.clsLang.msg_main_history;
            cmdPermission.Text = clsLang.clsLang.msg_main_permission;
            cmdViewDetail.Text = clsLang.clsLang.msg_main_view_detail;

            // Password and e-mail page
            grpPassword.Text = clsLang.clsLang.msg_main_change_password;
            lblChangePassword.Text = clsLang.clsLang.msg_main_change_password_desc;
            lblCurPassword.Text = clsLang.clsLang.msg_main_current_password;
            lblPassword.Text = clsLang.clsLang.msg_main_new_password;
            lblConfirmPassword.Text = clsLang.clsLang.msg_main_confirm_password;
            chkSavePassword.Text = clsLang.clsLang.msg_main_save_password;
            cmdChangePassword.Text = clsLang.clsLang.msg_main_change;
            grpEMail.Text = clsLang.clsLang.msg_main_change_email;
            lblChangeEMail.Text = clsLang.clsLang.msg_main_change_email_desc;
            lblUpdateEMail.Text = clsLang.clsLang.msg_email;
            cmdUpdateEMail.Text = clsLang.clsLang.msg_main_change_email;

            // Option, purchase and exit pages
            radLabel1.Text = clsLang.clsLang.msg_main_select_language;
            lblSerialNo_l_c.Text = clsLang.clsLang.msg_serialno;
            lblProductType_c.Text = clsLang.clsLang.msg_product_type;
            // lblExpireDate_c takes the available-count caption, and at the end of this method
            // lblExpireDate copies lblAvailableCount. So the option page shows the count there,
            // not a date.
            lblExpireDate_c.Text = clsLang.clsLang.msg_usb_available_count;
            lblPurchase.Text = clsLang.clsLang.msg_main_purchase_desc;
            cmdPurchase.Text = clsLang.clsLang.msg_purchase;
            cmdLicense.Text = clsLang.clsLang.msg_licensekey;
            linkMainPage.Text = clsLang.clsLang.msg_main_visit_page;
            lblQuitApplication.Text = clsLang.clsLang.msg_main_quit;
            cmdClose.Text = clsLang.clsLang.msg_ok;

            // Create wizard, detail, modify and history panels
            lblCreateUSB.Text = clsLang.clsLang.msg_main_page_create;
            lblMenu00.Text = clsLang.clsLang.msg_main_usb_name;
            lblMenu01.Text = clsLang.clsLang.msg_password;
            lblMenu02.Text = clsLang.clsLang.msg_main_permission_1;
            lblMenu03.Text = clsLang.clsLang.msg_main_permission_2;
            lblMenu04.Text = clsLang.clsLang.msg_create;
            lblMenu00_Detail.Text = clsLang.clsLang.msg_password;
            lblMenu01_Detail.Text = clsLang.clsLang.msg_main_permission_1;
            lblMenu02_Detail.Text = clsLang.clsLang.msg_main_permission_2;
            lblUSBName.Text = clsLang.clsLang.msg_main_usb_name;
            lblSettingsUSBName.Text = clsLang.clsLang.msg_main_usb_name;
            lblSettings.Text = clsLang.clsLang.msg_main_settings;
            cmdPrev.Text = clsLang.clsLang.msg_main_prev;
            cmdPrev_Detail.Text = clsLang.clsLang.msg_main_prev;
            cmdNext.Text = clsLang.clsLang.msg_next;
            cmdNext_Detail.Text = clsLang.clsLang.msg_next;
            cmdCancel.Text = clsLang.clsLang.msg_cancel;
            cmdCancel_Modify.Text = clsLang.clsLang.msg_cancel;
            cmdCancel_Detail.Text = clsLang.clsLang.msg_close;
            cmdSubOK.Text = clsLang.clsLang.msg_close;
            cmdOK_Modify.Text = clsLang.clsLang.msg_ok;
            chkIsDestroy_Modify.Text = clsLang.clsLang.msg_main_destroy;
            chkIsTempDisable_Modify.Text = clsLang.clsLang.msg_main_temp_disable;
            lblViewCount_Modify.Text = clsLang.clsLang.msg_main_used_count;

            // The same settings on the create wizard, the detail view and the modify panel
            lblAdminPassword.Text = clsLang.clsLang.msg_main_admin_password;
            lblGuestPassword.Text = clsLang.clsLang.msg_main_guest_password;
            lblEMail.Text = clsLang.clsLang.msg_email;
            chkIsNeedInternet.Text = clsLang.clsLang.msg_main_need_internet;
            chkExpireDate.Text = clsLang.clsLang.msg_main_expire_date;
            chkExpireCount.Text = clsLang.clsLang.msg_main_expire_count;
            chkReleaseAfterExpired.Text = clsLang.clsLang.msg_main_release_after_expired;
            chkIsReceiveLog.Text = clsLang.clsLang.msg_main_receive_log;
            chkIdleTime.Text = clsLang.clsLang.msg_main_idle_time;
            chkLogOnCount.Text = clsLang.clsLang.msg_main_logon_count;
            lblAdminPassword_Detail.Text = clsLang.clsLang.msg_main_admin_password;
            lblGuestPassword_Detail.Text = clsLang.clsLang.msg_main_guest_password;
            lblEMail_Detail.Text = clsLang.clsLang.msg_email;
            chkIsNeedInternet_Detail.Text = clsLang.clsLang.msg_main_need_internet;
            chkExpireDate_Detail.Text = clsLang.clsLang.msg_main_expire_date;
            chkExpireCount_Detail.Text = clsLang.clsLang.msg_main_expire_count;
            chkReleaseAfterExpired_Detail.Text = clsLang.clsLang.msg_main_release_after_expired;
            chkIsReceiveLog_Detail.Text = clsLang.clsLang.msg_main_receive_log;
            chkIdleTime_Detail.Text = clsLang.clsLang.msg_main_idle_time;
            chkLogOnCount_Detail.Text = clsLang.clsLang.msg_main_logon_count;
            lblAdminPassword_Modify.Text = clsLang.clsLang.msg_main_admin_password;
            lblGuestPassword_Modify.Text = clsLang.clsLang.msg_main_guest_password;
            lblEMail_Modify.Text = clsLang.clsLang.msg_email;
            chkExpireDate_Modify.Text = clsLang.clsLang.msg_main_expire_date;
            chkExpireCount_Modify.Text = clsLang.clsLang.msg_main_expire_count;
            chkReleaseAfterExpired_Modify.Text = clsLang.clsLang.msg_main_release_after_expired;
            chkIsReceiveLog_Modify.Text = clsLang.clsLang.msg_main_receive_log;
            chkIdleTime_Modify.Text = clsLang.clsLang.msg_main_idle_time;
            chkLogOnCount_Modify.Text = clsLang.clsLang.msg_main_logon_count;

            // These values come from the registration globals, so a language change also shows
            // them again. g_IsGenuine picks the product-type text.
            lblProductType.Text = clsGlobal.clsGlobal.g_IsGenuine ? clsLang.clsLang.msg_product_type_genuine : clsLang.clsLang.msg_product_type_evaluation;
            // An unlimited licence shows a fixed text. Otherwise the remaining count comes first,
            // then a space and the times word; for example, 5 gives "5 " followed by msg_times.
            lblAvailableCount.Text = clsGlobal.clsGlobal.g_IsUnlimitedLicense ? clsLang.clsLang.msg_unlimited_license
                : clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;
            // Both labels have to show the same text, so this copy must stay after
            // lblAvailableCount is set.
            lblExpireDate.Text = lblAvailableCount.Text;
        }

        /// <summary>
        /// The captions of the licence panel, then its values.
        /// </summary>
        private void InitializeLanguage_License()
        {
            lblLicMessage.Text = clsLang.clsLang.msg_register_licensekey_serialno;
            lblProductInformation.Text = clsLang.clsLang.msg_product_information;
            lblLicenseKeyInformation.Text = clsLang.clsLang.msg_licensekey_information;
            lblLicenseKeyInformation_2.Text = clsLang.clsLang.msg_licensekey_latest;
            lblLicSerialNo_c.Text = clsLang.clsLang.msg_serialno;
            lblLicLicensekey_c.Text = clsLang.clsLang.msg_licensekey;
            lblLicLicensekey_c2.Text = clsLang.clsLang.msg_licensekey;
            lblLicProductType_c.Text = clsLang.clsLang.msg_product_type;
            lblLicExpireDate_c.Text = clsLang.clsLang.msg_usb_available_count;
            lblLicPurchaseDate_c.Text = clsLang.clsLang.msg_purchase_date;
            lblLicPurchaseCount_c.Text = clsLang.clsLang.msg_purchase_times;
            lblLicLinkDate_c.Text = clsLang.clsLang.msg_register_date;
            linkGetLicenseKey.Text = clsLang.clsLang.msg_licensekey_forgot;
            cmdLicenseOK.Text = clsLang.clsLang.msg_register;
            cmdLicenseCancel.Text = clsLang.clsLang.msg_cancel;
            // WriteLicenseData runs after the captions are set. cboLanguage_SelectedIndexChanged
            // calls this method right after InitializeLanguage.
            WriteLicenseData();
        }

        /// <summary>
        /// The colours of the panels' title and button bars, and the green tab of the selected page.
        /// </summary>
        private void SetToolbarFrame()
        {
            // Every title and button bar gets the normal panel colour; the two menu panels get the
            // darker one.
            foreach (Panel pan in new[] { panCreate_Top, panCreate_Bottom, panSub_Title, panSub_Bottom, panModify_Title, panModify_Bottom,
                                          panDetail_Top, panDetail_Bottom, panLicense_Title, panLicense_Bottom, panLog_Top })
                pan.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround;
            panCreate_Menu.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround_dark;
            panDetail_Menu.BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround_dark;

            // Only the page that is selected when this runs is coloured here.
            mainPage.SelectedPage.Item.BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
            mainPage.SelectedPage.Item.DrawFill = true;
            mainPage.SelectedPage.Item.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
        }

        private void SetImageToControls()
        {
            // The window icon is set here. The page images come from the page-change handler,
            // which is called by hand because no page change has happened yet.
            this.Icon = Properties.Resources.SecureUSB;
            // The page images: the selected page gets its _select image.
            mainPage_SelectedPageChanged(mainPage, EventArgs.Empty);
        }

        /// <summary>
        /// While a panel other than the main one is shown, the close box does not close the window
        /// (FormClosing refuses the user's close).
        /// </summary>
        private void EnableCloseButton(bool bEnable)
        {
            // This only stores the flag: the close box is not greyed, and
            // frmSecureUSBMain_FormClosing reads the flag to cancel a close by the user. Callers
            // pass panMain.Visible, so the flag is set whenever the main panel is hidden.
            bDisabledCloseMenu = !bEnable;
        }

        #endregion

        #region Drive list

        /// <summary>
        /// Sizes below 1024 MB stay in MB. From 1024 up they are shown in GB with at most one
        /// decimal, in the current culture's format: 512 gives "512 MB", 1536 gives "1.5 GB", 2048
        /// gives "2 GB" and 15000 gives "14.6 GB".
        /// </summary>
        static string SizeText(long nMB)
        {
            return nMB >= 1024 ? (nMB / 1024.0).ToString("0.#") + " GB" : nMB + " MB";
        }

        /// <summary>
        /// Lists the USB sticks (normal or secure, as the device library tells) on the Create page,
        /// and the secure ones on the Release page.
        /// </summary>
        private void RefreshDriveList()
        {
            // BeginUpdate holds back redrawing of both grids until EndUpdate. Both grids are
            // cleared and rebuilt on each refresh, so the current row is lost and is set again at
            // the end.
            gridCreate.BeginUpdate();
            gridRelease.BeginUpdate();
            gridCreate.Rows.Clear();
            gridRelease.Rows.Clear();

            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // A drive name gets a trailing separator before it goes to the device library; for
                // example, "E:" becomes "E:\", while "E:\" stays as it is.
                string szDrive = drive.Name.EndsWith(Path.DirectorySeparatorChar.ToString()) ? drive.Name : drive.Name + Path.DirectorySeparatorChar;
                uint nTotal = 0, nNormal = 0, nTarget = 0;
                // The secure check runs first and fills the total, normal and target values. A
                // drive the library calls neither secure nor a normal stick is left out of both
                // grids.
                bool bSecure = refSecureUSB.IsSecureUSB_Check(hUSB, szDrive, ref nTotal, ref nNormal, ref nTarget);
                if (!bSecure && !refSecureUSB.IsNormalUSB_Check(hUSB, szDrive))
                    continue;

                // Only secure sticks are asked about evaluation; for a normal stick bEvaluation
                // stays false and the remaining count stays 0.
                bool bEvaluation = false;
                long dwRemainCount = 0;
                if (bSecure)
                    refSecureUSB.IsEvaluationVersion(hUSB, szDrive, ref bEvaluation, ref dwRemainCount);
                // An evaluation stick whose uses are spent is discarded.
                bool bDiscard = bEvaluation && dwRemainCount <= 0;
                string szLabel = "";
                long nSizeMB = 0;
                // Reading the label or size of a drive that is not ready can throw. The empty
                // catch keeps such a drive in the list with an empty label and 0 MB. TotalSize in
                // bytes becomes whole MB; for example, 16,008,609,792 gives 15267.
                try
                {
                    szLabel = drive.VolumeLabel;
                    nSizeMB = drive.TotalSize / (1024 * 1024);
                }
                catch (Exception) { }

                // The cell order must match the grids' column order: drive, icon, IsSecure,
                // IsEvaluation, IsDiscard, remaining count, label, size, rest of the total,
                // target. The flags are "1"/"0" strings because the handlers compare text. A
                // secure stick shows its normal size and the total minus it; for example, total
                // 8192 and normal 1024 give "1 GB" and "7 GB". A normal stick shows its volume
                // size and an empty column 8. A target of 0 leaves the last cell empty.
                object[] values =
                {
                    szDrive,
                    !bSecure ? null : bDiscard ? Properties.Resources.SecureUSB_Discard : bEvaluation ? Properties.Resources.SecureUSB_Evaluation : Properties.Resources.SecureUSB_Genuine,
                    bSecure ? "1" : "0", bEvaluation ? "1" : "0", bDiscard ? "1" : "0", bEvaluation ? dwRemainCount.ToString() : "",
                    szLabel,
                    SizeText(bSecure ? nNormal : nSizeMB),
                    bSecure ? SizeText(nTotal - nNormal) : "",
                    bSecure && nTarget != 0 ? DriveMaskToLetter((int)nTarget) + ":" : ""
                };
                // Every listed stick goes to the Create grid; only secure sticks also go to the
                // Release grid, with the same values.
                gridCreate.Rows.Add(values);
                if (bSecure)
                    gridRelease.Rows.Add(values);
            }

            gridCreate.EndUpdate();
            gridRelease.EndUpdate();
            // The first row becomes current, or none when a grid is empty. The selection handlers
            // are then called directly, so the buttons match the new rows even with an empty grid.
            gridCreate.CurrentRow = gridCreate.Rows.Count > 0 ? gridCreate.Rows[0] : null;
            gridRelease.CurrentRow = gridRelease.Rows.Count > 0 ? gridRelease.Rows[0] : null;
            gridCreate_SelectionChanged(gridCreate, EventArgs.Empty);
            gridRelease_SelectionChanged(gridRelease, EventArgs.Empty);
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            RefreshDriveList();
        }

        /// <summary>
        /// Both refresh buttons rebuild both grids.
        /// </summary>
        private void cmdRefresh_Release_Click(object sender, EventArgs e)
        {
            RefreshDriveList();
        }

        private void gridCreate_SelectionChanged(object sender, EventArgs e)
        {
            // Create needs a normal stick ("0"). To genuine needs a secure evaluation stick. An
            // empty or other text disables both buttons.
            string szSecure = refComTelerik.GetCurrentCellText(gridCreate, "IsSecure");
            cmdCreate.Enabled = szSecure == "0";
            cmdToGenuine.Enabled = szSecure == "1" && refComTelerik.GetCurrentCellText(gridCreate, "IsEvaluation") == "1";
        }

        private void gridRelease_SelectionChanged(object sender, EventArgs e)
        {
            // Every row of this grid has IsSecure "1", so Release is disabled only when there is
            // no current row or its text does not match.
            cmdRelease.Enabled = refComTelerik.GetCurrentCellText(gridRelease, "IsSecure") == "1";
        }

        /// <summary>
        /// Secure sticks in bold.
        /// </summary>
        private void gridCreate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Rows whose IsSecure cell is "1" get the bold style. With no row, the ?. gives null,
            // and the comparison is false.
            refComTelerik.SetCellStyle(e, e.Row?.Cells["IsSecure"].Value as string == "1");
        }

        /// <summary>
        /// Serves the Release page's grid and the View Log grid: discarded or destroyed sticks grey.
        /// </summary>
        private void gridRelease_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The normal style is set first, and the grey is applied on top of it only for rows
            // that match.
            refComTelerik.SetCellStyle(e, false);
            RadGridView grid = (RadGridView)sender;
            // The Release grid greys discarded sticks, and any other grid that calls here greys
            // destroyed ones. A grid without that column keeps the normal style.
            string szColumn = grid == gridRelease ? "IsDiscard" : "IsDestroy";
            if (e.Row != null && grid.Columns[szColumn] != null && e.Row.Cells[szColumn].Value as string == "1")
                e.CellElement.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
        }

        /// <summary>
        /// The capacities (columns 7 and 8) sort by their size, not by their text.
        /// </summary>
        private void gridCreate_CustomSorting(object sender, GridViewCustomSortingEventArgs e)
        {
            // Only a sort on column 7 or 8 is handled here, and the first such descriptor decides.
            // Any other sort is left to the grid through Handled = false.
            SortDescriptor sort = gridCreate.SortDescriptors.FirstOrDefault(s => s.PropertyName == gridCreate.Columns[7].Name || s.PropertyName == gridCreate.Columns[8].Name);
            if (sort == null)
            {
                e.Handled = false;
                return;
            }
            int nColumn = sort.PropertyName == gridCreate.Columns[7].Name ? 7 : 8;
            // Both cells' texts go through GetNumberWithSuffix and the results are compared; a
            // null cell counts as "". The result is negated for a descending sort, so a comparison
            // of 1 becomes -1.
            long nCompare = refCommon.GetNumberWithSuffix(e.Row1.Cells[nColumn].Value?.ToString() ?? "").CompareTo(refCommon.GetNumberWithSuffix(e.Row2.Cells[nColumn].Value?.ToString() ?? ""));
            e.SortResult = sort.Direction == System.ComponentModel.ListSortDirection.Descending ? -(int)nCompare : (int)nCompare;
        }

        #endregion

        #region Create, to genuine, release

        /// <summary>
        /// Opens the create wizard for the selected normal stick; whether a creation is left is
        /// asked on its last step (IncreaseUSBUsedCount shows the purchase message).
        /// </summary>
        private void cmdCreate_Click(object sender, EventArgs e)
        {
            // An empty drive text means no row is selected, and nothing happens.
            string szDrive = refComTelerik.GetCurrentCellText(gridCreate, "Drive");
            if (szDrive.Length == 0)
                return;

            int nAvailableCount = 0, nUsedCount = 0, nDocExpired = 0;
            // The server's counts are fetched before the wizard opens, and a failed call stops
            // here. Only nUsedCount is kept from this call.
            if (!refSecureUSB.GetAvailableCountForUSB(clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, ref nAvailableCount, ref nUsedCount, ref nDocExpired))
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_register_network_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }
            // The used count to go back to when the creation fails.
            l_USBUsedCount = nUsedCount;

            // The create parameters are cleared and the panel is filled for this drive, so the
            // wizard always starts again at step 0.
            refSecureUSB.ClearCreateUSBParameter();
            InitializeCreatePanel(szDrive);
            // The title names the drive; for example, "E:\" gives the create caption followed by "
            // (E:\)".
            lblCreateUSB.Text = clsLang.clsLang.msg_main_page_create + " (" + szDrive + ")";
            curPanelIndex = 0;
            // panCreate is shown before panMain is hidden. EnableCloseButton then gets false, so a
            // close by the user is refused until the wizard ends.
            panCreate.Visible = true;
            panMain.Visible = false;
            ShowPanel(curPanelIndex);
            EnableCloseButton(panMain.Visible);
            // bOnMaking is set while the wizard is open. FormClosing refuses a close by the user
            // while it is true, and tmrCloseMain_Tick clears it once panCreate is hidden.
            bOnMaking = true;
        }

        /// <summary>
        /// Turns the selected evaluation stick into a genuine one, which uses one creation.
        /// </summary>
        private void cmdToGenuine_Click(object sender, EventArgs e)
        {
            string szDrive = refComTelerik.GetCurrentCellText(gridCreate, "Drive");
            if (szDrive.Length == 0)
                return;
            // A serial that is not genuine cannot turn a stick genuine. This check runs before the
            // user is asked to confirm.
            if (!clsGlobal.clsGlobal.g_IsGenuine)
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_togenuine_need_genuine, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }
            // Any answer but Yes leaves the stick and the counts untouched.
            if (refCommon.ShowMyMessageBox(this, string.Format(clsLang.clsLang.msg_main_togenuine_confirm, szDrive), MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify) != DialogResult.Yes)
                return;

            // The nUsedCount read here is the value that ResetUSBUsedCountMain writes back if the
            // stick cannot be changed.
            int nAvailableCount = 0, nUsedCount = 0, nDocExpired = 0;
            refSecureUSB.GetAvailableCountForUSB(clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, ref nAvailableCount, ref nUsedCount, ref nDocExpired);
            // A false return ends the handler before the stick is touched. On true, the ref count
            // is the value shown on the label below.
            if (!refSecureUSB.IncreaseUSBUsedCount(this, clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, ref nAvailableCount))
                return;

            // The count is raised first and the stick written second. If the write fails, the used
            // count is set back to nUsedCount.
            if (refSecureUSB.WriteHiddenEvaluationGenuine(hUSB, szDrive, true, 0))
            {
                // An unlimited licence keeps its fixed label text.
                if (!clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                    lblAvailableCount.Text = nAvailableCount.ToString() + " " + clsLang.clsLang.msg_times;
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_togenuine_done, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
            }
            else
            {
                refSecureUSB.ResetUSBUsedCountMain(clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, nUsedCount);
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_togenuine_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
            }
            // The list is rebuilt after either outcome, so the icon and the buttons follow the
            // stick's new state.
            RefreshDriveList();
        }

        /// <summary>
        /// Turns the selected secure stick made with this serial back into a normal one.
        /// </summary>
        private void cmdRelease_Click(object sender, EventArgs e)
        {
            string szDrive = refComTelerik.GetCurrentCellText(gridRelease, "Drive");
            if (szDrive.Length == 0)
                return;

            string szUSBSerialNo = "", szUSBUniqueNo = "";
            refSecureUSB.GetUSBSerialNoFromUSBSector(hUSB, szDrive, ref szUSBSerialNo, ref szUSBUniqueNo);
            // A stick that carries another serial is refused, and that serial is shown. An empty
            // serial read from the stick passes this check.
            if (szUSBSerialNo.Length > 0 && szUSBSerialNo != clsGlobal.clsGlobal.g_SerialNo)
            {
                refCommon.ShowMyMessageBox(this, string.Format(clsLang.clsLang.msg_main_release_other_serial, szUSBSerialNo), MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }
            // Only Yes goes on to the release.
            if (refCommon.ShowMyMessageBox(this, string.Format(clsLang.clsLang.msg_main_release_confirm, szDrive), MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify) != DialogResult.Yes)
                return;

            uint nError = 0;
            // On failure, nError fills the placeholder of msg_com_error_01.
            if (refSecureUSB.MyDestroySUSB_Check(hUSB, IntPtr.Zero, szDrive, ref nError))
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_released, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
            else
                refCommon.ShowMyMessageBox(this, string.Format(clsLang.clsLang.msg_com_error_01, nError), MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
            // The list is rebuilt after either outcome, so a released stick leaves the Release
            // grid.
            RefreshDriveList();
        }

        private void txtUSBName_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box acts as Next. In the admin password box it moves to the guest
            // password, and in the guest password box it acts as Next.
            if (e.KeyCode == Keys.Enter)
                cmdNext.PerformClick();
        }

        private void txtAdminPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtGuestPassword.Focus();
        }

        private void txtGuestPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmdNext.PerformClick();
        }

        #endregion

        #region View log: history, detail, permission

        /// <summary>
        /// Finds the selected log row's item in gListUSB by its UniqueNo text. The result is null
        /// when no row is selected or no item matches, and the first match is taken when numbers
        /// repeat.
        /// </summary>
        GetListUSBType CurrentLogItem()
        {
            string szUniqueNo = refComTelerik.GetCurrentCellText(gridViewLog, "UniqueNo");
            return gListUSB.FirstOrDefault(item => item.UniqueNo == szUniqueNo);
        }

        /// <summary>
        /// ShowSubPanel and BackToMain keep one panel over the main one at a time, and keep the
        /// close flag in step with panMain's visibility.
        /// </summary>
        void ShowSubPanel(Panel pan)
        {
            pan.Visible = true;
            panMain.Visible = false;
            EnableCloseButton(panMain.Visible);
        }

        void BackToMain(Panel pan)
        {
            pan.Visible = false;
            panMain.Visible = true;
            EnableCloseButton(panMain.Visible);
        }

        private void gridViewLog_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Header rows have negative indexes and are ignored. A data row opens the detail view
            // only while its button is enabled, so the double-click and the button always agree.
            if (e.RowIndex >= 0 && cmdViewDetail.Enabled)
                cmdViewDetail_Click(sender, e);
        }

        /// <summary>
        /// Serves the log and history grids: their header cells in bold.
        /// </summary>
        private void gridViewLog_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Only header cells are changed; other cells are left as the grid draws them.
            if (e.CellElement is GridHeaderCellElement)
            {
                e.CellElement.Font = clsGlobal.clsGlobal.g_font_bold;
                e.CellElement.ForeColor = clsGlobal.clsGlobal.g_grid_fontcolor;
            }
        }

        private void cmdHistory_Click(object sender, EventArgs e)
        {
            // No selected row or no matching item does nothing.
            GetListUSBType item = CurrentLogItem();
            if (item == null)
                return;
            // History is fetched each time the panel opens. On failure the panel is not shown, and
            // the grid keeps its old rows until the next success.
            if (!GetListUSB_History(clsGlobal.clsGlobal.g_SerialNo, item.UniqueNo))
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_history_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            // Values are added in the grid's column order: date from a Unix timestamp, codes,
            // computer, user, country, region, the map text, zip, then latitude and longitude in
            // columns 9 and 10.
            gridViewLogHistory.BeginUpdate();
            gridViewLogHistory.Rows.Clear();
            foreach (GetListUSB_HistoryType history in gListUSB_History)
            {
                // Column 7 is the map link: the city, or the position when no city is known.
                gridViewLogHistory.Rows.Add(refCommon.UnixTimeStampToDateTime(history.TransDate_UnixTime), history.StatusCode, history.SubCode,
                    history.ComputerName, history.UserName, history.Country, history.Region,
                    string.IsNullOrEmpty(history.City) ? history.Latitude + ", " + history.Longitude : history.City,
                    history.Zip, history.Latitude, history.Longitude);
            }
            gridViewLogHistory.EndUpdate();

            lblUSBName_History.Text = item.USBName;
            // The name is set before the panel is shown.
            ShowSubPanel(panSub);
        }

        private void cmdSubOK_Click(object sender, EventArgs e)
        {
            BackToMain(panSub);
        }

        private void cmdViewDetail_Click(object sender, EventArgs e)
        {
            GetListUSBType item = CurrentLogItem();
            if (item == null)
                return;
            // Only the first detail row is used, and an empty reply is treated like a failed call.
            if (!GetListUSB_Detail(clsGlobal.clsGlobal.g_SerialNo, item.UniqueNo) || gListUSB_Detail.Count == 0)
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_detail_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            GetListUSB_DetailType detail = gListUSB_Detail[0];
            lblUSBName_Detail.Text = detail.USBName;
            txtAdminPassword_Detail.Text = detail.AdminPassword;
            txtGuestPassword_Detail.Text = detail.GuestPassword;
            chkIsNeedInternet_Detail.Checked = detail.IsUseInternet == 1;
            chkExpireDate_Detail.Checked = detail.IsUseExpireDate == 1;
            // A value is shown only when its option is on; otherwise the box is empty. Dates are
            // whole days from Unix timestamps, in the current culture's short format.
            txtDate_Detail.Text = detail.IsUseExpireDate == 1 ? refCommon.UnixTimeStampToDay(detail.ExpireDate_UnixTime).ToShortDateString() : "";
            chkExpireCount_Detail.Checked = detail.IsUseExpireCount == 1;
            intExpireCount_Detail.Text = detail.IsUseExpireCount == 1 ? detail.ExpireCount.ToString() : "";
            chkReleaseAfterExpired_Detail.Checked = detail.IsReleaseAfterExpired == 1;
            chkIsReceiveLog_Detail.Checked = detail.IsReceiveLog == 1;
            // The log address shown is the account's current e-mail in the globals.
            txtReceiveEMail_Detail.Text = detail.IsReceiveLog == 1 ? clsGlobal.clsGlobal.g_EMail : "";
            chkIdleTime_Detail.Checked = detail.IsUseIdleTime == 1;
            intIdleTime_Detail.Text = detail.IsUseIdleTime == 1 ? detail.IdleTime.ToString() : "";
            chkLogOnCount_Detail.Checked = detail.IsUseLogonCount == 1;
            intLogOnCount_Detail.Text = detail.IsUseLogonCount == 1 ? detail.LogonCount.ToString() : "";

            // The detail view always opens at its first step.
            curDetailIndex = 0;
            ShowSubPanel(panDetail);
            ShowPanel_Detail(curDetailIndex);
        }

        /// <summary>
        /// Opens the modify panel with the selected stick's settings.
        /// </summary>
        private void cmdPermission_Click(object sender, EventArgs e)
        {
            GetListUSBType item = CurrentLogItem();
            if (item == null)
                return;

            // szModifyUniqueNo ties the later OK to this stick; cmdOK_Modify_Click sends it with
            // the changes.
            szModifyUniqueNo = item.UniqueNo;
            lblUSBName_Modify.Text = item.USBName;
            txtUSBName_Modify.Text = item.USBName;
            txtAdminPassword_Modify.Text = item.AdminPassword;
            txtGuestPassword_Modify.Text = item.GuestPassword;
            chkExpireDate_Modify.Checked = item.IsUseExpireDate == 1;
            // Options that are off still get defaults, which show when they are ticked: a month
            // from today for the date and 10 for each count.
            txtDate_Modify.Value = item.IsUseExpireDate == 1 ? refCommon.UnixTimeStampToDay(item.ExpireDate_UnixTime) : DateTime.Today.AddMonths(1);
            chkExpireCount_Modify.Checked = item.IsUseExpireCount == 1;
            // Each number is clamped into its control's Minimum and Maximum. For example, if the
            // maximum were 100, a stored 500 would show 100.
            intExpireCount_Modify.Value = Math.Max(intExpireCount_Modify.Minimum, Math.Min(intExpireCount_Modify.Maximum, item.IsUseExpireCount == 1 ? item.ExpireCount : 10));
            // The used-count maximum is raised to the used count when needed, so the real count is
            // shown instead of being cut; only the lower end is clamped.
            intViewCount_Modify.Maximum = Math.Max(intViewCount_Modify.Maximum, item.UsedCount);
            intViewCount_Modify.Value = Math.Max(intViewCount_Modify.Minimum, item.UsedCount);
            chkReleaseAfterExpired_Modify.Checked = item.ReleaseAfterExpired == 1;
            chkIsReceiveLog_Modify.Checked = item.IsReceiveLog == 1;
            txtReceiveEMail_Modify.Text = clsGlobal.clsGlobal.g_EMail;
            chkIdleTime_Modify.Checked = item.IsUseIdleTime == 1;
            intIdleTime_Modify.Value = Math.Max(intIdleTime_Modify.Minimum, Math.Min(intIdleTime_Modify.Maximum, item.IsUseIdleTime == 1 ? item.IdleTime : 10));
            chkLogOnCount_Modify.Checked = item.IsUseLogonCount == 1;
            intLogOnCount_Modify.Value = Math.Max(intLogOnCount_Modify.Minimum, Math.Min(intLogOnCount_Modify.Maximum, item.IsUseLogonCount == 1 ? item.LogonCount : 10));
            chkIsTempDisable_Modify.Checked = item.IsTempDisable == 1;
            chkIsDestroy_Modify.Checked = item.IsDestroy == 1;
            // A stick already given up cannot be given back.
            chkIsDestroy_Modify.Enabled = item.IsDestroy != 1;
            cmdOK_Modify.Enabled = item.IsDestroy != 1;
            // This runs after all check boxes hold the item's values.
            setPermissionControl();

            ShowSubPanel(panModify);
        }

        /// <summary>
        /// Sends the modify panel's settings to the server, then searches the log again.
        /// </summary>
        private void cmdOK_Modify_Click(object sender, EventArgs e)
        {
            // Both passwords are required after trimming. When both are empty, the admin password
            // is the one reported.
            if (txtAdminPassword_Modify.Text.Trim().Length == 0 || txtGuestPassword_Modify.Text.Trim().Length == 0)
            {
                string szMsg = txtAdminPassword_Modify.Text.Trim().Length == 0 ? clsLang.clsLang.msg_usb_input_admin_password : clsLang.clsLang.msg_usb_input_guest_password;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }
            // Any answer but Yes leaves the panel open, and nothing is sent.
            if (chkIsDestroy_Modify.Checked
                && refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_destroy_confirm, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Warning) != DialogResult.Yes)
                return;

            // Maps a check box to the ACTIVE or INACTIVE value that ChangeSecureUSBInfo gets. A
            // value that goes with an unticked option is sent as 0; for example, an unticked
            // expire count sends INACTIVE and 0.
            Func<bool, int> active = b => b ? SecureUSB.clsSecureUSB.ACTIVE : SecureUSB.clsSecureUSB.INACTIVE;
            // Texts are trimmed as in the checks above, and the date goes as the Unix timestamp of
            // the chosen day.
            bool bSuccess = ChangeSecureUSBInfo(clsGlobal.clsGlobal.g_SerialNo, szModifyUniqueNo, txtUSBName_Modify.Text.Trim(),
                txtAdminPassword_Modify.Text.Trim(), txtGuestPassword_Modify.Text.Trim(),
                active(chkExpireDate_Modify.Checked), chkExpireDate_Modify.Checked ? refCommon.DayToUnixTimeStamp(txtDate_Modify.Value) : 0,
                active(chkExpireCount_Modify.Checked), chkExpireCount_Modify.Checked ? (int)intExpireCount_Modify.Value : 0,
                active(chkIsDestroy_Modify.Checked), active(chkIsTempDisable_Modify.Checked), active(chkReleaseAfterExpired_Modify.Checked),
                active(chkIsReceiveLog_Modify.Checked), active(chkIdleTime_Modify.Checked), chkIdleTime_Modify.Checked ? (int)intIdleTime_Modify.Value : 0,
                active(chkLogOnCount_Modify.Checked), chkLogOnCount_Modify.Checked ? (int)intLogOnCount_Modify.Value : 0);

            if (!bSuccess)
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_change_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }
            // After success the panel closes and the log is searched again, so the grid shows the
            // server's new values.
            refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_change_done, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
            BackToMain(panModify);
            cmdSearch_Click(cmdSearch, EventArgs.Empty);
        }

        private void cmdCancel_Modify_Click(object sender, EventArgs e)
        {
            BackToMain(panModify);
        }

        #endregion

        #region Password, e-mail, language, purchase, exit

        private void txtCurPassword_TextChanged(object sender, EventArgs e)
        {
            // Change needs the new password and its confirmation. The current password is needed
            // only when one is stored; on first use, with g_Password empty, its box may stay
            // empty.
            cmdChangePassword.Enabled = txtPassword.Text.Length > 0 && txtPasswordConfirm.Text.Length > 0
                && (clsGlobal.clsGlobal.g_Password.Length == 0 || txtCurPassword.Text.Length > 0);
        }

        /// <summary>
        /// Stores the new password (its hash) after checking the current one; with "save to
        /// server" ticked the server keeps it too, so that it can be mailed when forgotten.
        /// </summary>
        private void cmdChangePassword_Click(object sender, EventArgs e)
        {
            string szMsg = null;
            // Trimmed, as the uninstaller trims the password it checks
            string szPassword = txtPassword.Text.Trim();
            // g_Password holds the stored form, so the entered current password goes through
            // EncryptString before it is compared. With nothing stored, any current text is
            // accepted. The checks run in order, and only the first one that fails is shown.
            if (clsGlobal.clsGlobal.g_Password.Length > 0 && refCommon.EncryptString(txtCurPassword.Text.Trim()) != clsGlobal.clsGlobal.g_Password)
                szMsg = clsLang.clsLang.msg_com_wrong_password;
            else if (szPassword.Length == 0)
                szMsg = clsLang.clsLang.msg_com_inputpassword;
            else if (szPassword != txtPasswordConfirm.Text.Trim())
                szMsg = clsLang.clsLang.msg_main_password_mismatch;
            if (szMsg != null)
            {
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            JObject jo = null;
            // With the box ticked, the server is asked first, and a failed request stops before
            // anything changes locally. The request carries the trimmed new password itself.
            if (chkSavePassword.Checked && new clsRegister.clsRegister().RequestToServer("sp_SetPassword",
                "PC=" + clsGlobal.clsGlobal.g_ProductType + "&SN=" + clsGlobal.clsGlobal.g_SerialNo + "&PW=" + szPassword, ref jo) != 0)
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_register_network_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            // The stored form goes to the global and to the local database, which
            // frmSecureUSBMain_Load reads at the next start. The registry flag is then set to
            // match the check box.
            clsGlobal.clsGlobal.g_Password = refCommon.EncryptString(szPassword);
            new clsSQLite.clsSQLite().SetPassword(clsGlobal.clsGlobal.g_Password);
            clsGlobal.clsGlobal.g_IsSavePasswordToServer = chkSavePassword.Checked;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(szRegistryKey))
                key.SetValue("SavePasswordToServer", chkSavePassword.Checked ? "1" : "0");

            // All three boxes are cleared after a change.
            txtCurPassword.Text = txtPassword.Text = txtPasswordConfirm.Text = "";
            refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_password_changed, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
        }

        private void txtUpdateEMail_TextChanged(object sender, EventArgs e)
        {
            string szEMail = txtUpdateEMail.Text.Trim();
            // Update is offered only for a non-empty address that differs from the current one.
            cmdUpdateEMail.Enabled = szEMail.Length > 0 && szEMail != clsGlobal.clsGlobal.g_EMail;
        }

        private void cmdUpdateEMail_Click(object sender, EventArgs e)
        {
            string szEMail = txtUpdateEMail.Text.Trim();
            // The address is checked before any request is made.
            if (!refCommon.IsValidEmail(szEMail))
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_input_email_correctly, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            JObject jo = null;
            if (new clsRegister.clsRegister().RequestToServer("sp_UpdateEMail", "PC=" + clsGlobal.clsGlobal.g_ProductType + "&SN=" + clsGlobal.clsGlobal.g_SerialNo + "&EM=" + szEMail, ref jo) != 0)
            {
                refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_register_network_fail, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            // The global and the registry value change only after the server accepted the address.
            clsGlobal.clsGlobal.g_EMail = szEMail;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(szRegistryKey))
                key.SetValue("EMail", szEMail);
            // Update is disabled because the box now equals the global address.
            cmdUpdateEMail.Enabled = false;
            refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_main_email_updated, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
        }

        private void cboLanguage_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Index 1 means Korean and any other index English. When the code matches the saved
            // one, nothing is done.
            string szLanguage = cboLanguage.SelectedIndex == 1 ? "ko" : "en";
            if (szLanguage == clsLang.clsLang.GetLanguageCode())
                return;
            // After SetLanguage, both caption methods run again, so every caption follows at once.
            clsLang.clsLang.SetLanguage(szLanguage);
            InitializeLanguage();
            InitializeLanguage_License();
        }

        private void cmdPurchase_Click(object sender, EventArgs e)
        {
            refCommon.LinkToPurchasePage();
        }

        private void linkMainPage_Click(object sender, EventArgs e)
        {
            // The link takes the clicked colour. A failure to open the page is only logged.
            linkMainPage.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkClick;
            refLog.WriteLogFile("Open main page " + szMainPageURL, clsLog.main.LogType.Information);
            try
            {
                Process.Start(szMainPageURL);
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("Fail to open the main page: " + ex.Message, clsLog.main.LogType.Error);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // FormClosing still refuses this close while a panel covers the main one or a stick is
            // being made.
            Close();
        }

        /// <summary>
        /// Esc leaves the panel shown over the main one (as its cancel or close button); F5
        /// refreshes the drive list.
        /// </summary>
        private void frmSecureUSBMain_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 refreshes only while the main panel shows.
            if (e.KeyCode == Keys.F5 && panMain.Visible)
                RefreshDriveList();
            if (e.KeyCode != Keys.Escape)
                return;
            // Esc acts on the first visible panel in this order. The wizard and the licence panel
            // react only while their cancel button is enabled.
            if (panCreate.Visible && cmdCancel.Enabled)
                cmdCancel_Click(cmdCancel, e);
            else if (panSub.Visible)
                cmdSubOK_Click(cmdSubOK, e);
            else if (panModify.Visible)
                cmdCancel_Modify_Click(cmdCancel_Modify, e);
            else if (panDetail.Visible)
                cmdCancel_Detail_Click(cmdCancel_Detail, e);
            else if (panLicense.Visible && cmdLicenseCancel.Enabled)
                cmdLicenseCancel_Click(cmdLicenseCancel, e);
        }

        // The "back" buttons of the panels (cmdToHome01 to 04 and cmdToHomeLicense)
        private void cmdToHome01_MouseEnter(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = clsGlobal.clsGlobal.g_PanelColor_BackGround_dark;
            ((Control)sender).Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The back button returns to its parent's colour, or to the normal bar colour when it has
        /// no parent.
        /// </summary>
        private void cmdToHome01_MouseLeave(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = ((Control)sender).Parent?.BackColor ?? clsGlobal.clsGlobal.g_PanelColor_BackGround;
        }

        /// <summary>
        /// Pressing shows the green of the selected tab.
        /// </summary>
        private void cmdToHome01_MouseDown(object sender, MouseEventArgs e)
        {
            ((Control)sender).BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
        }

        private void cmdToHome01_EnabledChanged(object sender, EventArgs e)
        {
            RadButton cmd = (RadButton)sender;
            // The disabled image is a greyed copy of the normal one.
            cmd.Image = cmd.Enabled ? Properties.Resources.back_click : ToolStripRenderer.CreateDisabledImage(Properties.Resources.back_click);
        }

        #endregion

        #region Load, timers, closing

        private void frmSecureUSBMain_Load(object sender, EventArgs e)
        {
            // The device library is loaded first, because RefreshDriveList below uses hUSB;
            // FormClosing frees it.
            hUSB = refSecureUSB.LoadUSBLibrary_Check("SUSBInt.dll");
            // The pipe server gets this form as its close interface, and calls CloseByUninstall
            // through it.
            refPipeServer = new clsPipeServer.main(this);
            refPipeServer.StartPipeServer();

            // The stored password form goes to the global. With nothing stored it is "", which the
            // password page treats as no password set.
            string szPassword = "";
            new clsSQLite.clsSQLite().GetPassword(ref szPassword);
            clsGlobal.clsGlobal.g_Password = szPassword;

            RefreshDriveList();
            // A missing intro file leaves the viewer empty.
            if (File.Exists(szIntroPDFFile))
                pdfIntro.LoadDocument(szIntroPDFFile);
            // The registration check timer runs only while registration has not been confirmed.
            tmrCheckRegisterUntilSuccess.Enabled = !clsGlobal.clsGlobal.g_IsCheckedRegister;
        }

        /// <summary>
        /// Asks the server for the newest version on the first tick and every hour after; a newer
        /// one is told once, with its download link.
        /// </summary>
        private void tmrVersionUp_Tick(object sender, EventArgs e)
        {
            // dwVersionCount counts ticks, and the check runs when the count is 0, 60, 120 and so
            // on.
            if (dwVersionCount++ % 60 != 0)
                return;

            JObject jo = null;
            // A failed request waits for the next check. A missing or unreadable Version, or one
            // that is not newer than g_ProductVersion, also returns; for example, "2.1.0" against
            // "2.0.5" goes on, while "2.0.5" does not.
            if (new clsRegister.clsRegister().RequestToServer("sp_GetVersion", "PC=" + clsGlobal.clsGlobal.g_ProductType, ref jo) != 0)
                return;
            Version version;
            if (!Version.TryParse((string)jo["Version"] ?? "", out version) || version <= new Version(clsGlobal.clsGlobal.g_ProductVersion))
                return;

            // The timer is stopped before the message, so a new version is told only once while
            // the program runs.
            tmrVersionUp.Enabled = false;
            refCommon.ShowMyMessageBox(this, string.Format(clsLang.clsLang.msg_main_new_version, version), MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, (string)jo["DownloadURL"] ?? "");
        }

        /// <summary>
        /// From the pipe server's thread: the window closes on its own thread, by tmrCloseMain.
        /// </summary>
        public void CloseByUninstall()
        {
            // BeginInvoke moves the work to the UI thread, where the timer must be started. The
            // window then closes on a later tick, not inside the pipe call.
            BeginInvoke(new MethodInvoker(() =>
            {
                bCloseByUninstall = true;
                tmrCloseMain.Enabled = true;
            }));
        }

        /// <summary>
        /// Closes the window for the uninstaller once no stick is being made.
        /// </summary>
        private void tmrCloseMain_Tick(object sender, EventArgs e)
        {
            // bOnMaking is cleared once the wizard is hidden. While the wizard shows, closing
            // waits as long as Cancel is disabled, and goes ahead once Cancel is enabled.
            if (bOnMaking && !panCreate.Visible)
                bOnMaking = false;
            if (bOnMaking && !cmdCancel.Enabled)
                return;
            tmrCloseMain.Enabled = false;
            // bCloseByUninstall is set, so FormClosing lets this close through.
            Close();
        }

        /// <summary>
        /// The user cannot close the window while a panel is open over the main one or a stick is
        /// being made; otherwise the pipe server and the device library are freed.
        /// </summary>
        private void frmSecureUSBMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the user is refused while a panel covers the main one or a stick is being
            // made, unless the uninstaller asked for it. Closes for other reasons go through.
            if (!bCloseByUninstall && e.CloseReason == CloseReason.UserClosing && (bDisabledCloseMenu || bOnMaking))
            {
                e.Cancel = true;
                return;
            }

            // hUSB is set back to zero after the library is freed, so a second close does not free
            // it again.
            refPipeServer?.StopPipeServer();
            if (hUSB != IntPtr.Zero)
            {
                refSecureUSB.FreeUSBLibrary_Check(hUSB);
                hUSB = IntPtr.Zero;
            }
        }

        #endregion
    }
}
