/*
 * Runs the license panel, the permission-edit controls, a retry timer for registration and the
 * hyperlink column of the log-history grid on the main form. The license state lives in static
 * clsGlobal.clsGlobal fields. WriteLicenseData copies those fields into the license panel's labels
 * whenever the panel opens and again after a successful key link. The key-link path starts at
 * cmdLicenseOK_Click, which shows a wait form around SetLinkSerialNo. SetLinkSerialNo checks the
 * key length, calls clsRegister.SetLinkLicenseKey and branches on the returned LicenseType. The
 * grid handlers share column indexes 7, 9 and 10.
 */
#pragma warning disable IDE0063
#pragma warning disable IDE1006

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;

using System.Resources;

using clsLog;
using clsGlobal;
using clsLang;
using clsCommon;
using clsRegister;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;


namespace FolderProtect
{
    public partial class frmSecureUSBMain : Telerik.WinControls.UI.RadForm, IMySecureUSBCloseInterface
    {

        /// <summary>
        /// Timer tick that stops itself as soon as g_IsCheckedRegister is true. Until then it calls
        /// the register retry only on every 60th tick. For example, ticks 1 to 59 just raise
        /// dwRetryCount and return. Tick 60 resets the count to 0 and retries, so the next retry
        /// comes 60 ticks later.
        /// </summary>
        private void tmrCheckRegisterUntilSuccess_Tick(object sender, EventArgs e)
        {
            // Checked before the counter so the timer is switched off on the first tick after
            // registration succeeds, even mid-count.
            if (clsGlobal.clsGlobal.g_IsCheckedRegister == true)
            {
                tmrCheckRegisterUntilSuccess.Enabled = false;

                return;
            }

            this.dwRetryCount++;

            if (dwRetryCount < 60)
            {
                return;
            }

            // The reset comes before the retry call, so the spacing stays 60 ticks whatever the
            // retry does.
            dwRetryCount = 0;

            clsRegister.clsRegister refRegister = new clsRegister.clsRegister();
            refRegister.RetryCheckedRegisterUntilSuccess();
        }

        /// <summary>
        /// Each of these toggle handlers passes its checkbox and the one input it governs to the
        /// shared refCommon helper. The same pairs are reused in setPermissionControl.
        /// </summary>
        private void chkIdleTime_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkIdleTime, this.intIdleTime);
        }

        private void chkLogOnCount_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkLogOnCount, this.intLogOnCount);
        }

        private void chkExpireDate_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkExpireDate_Modify, this.txtDate_Modify);
        }

        private void chkExpireCount_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkExpireCount_Modify, this.intExpireCount_Modify);
        }

        private void chkIdleTime_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkIdleTime_Modify, this.intIdleTime_Modify);
        }

        private void chkLogOnCount_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkLogOnCount_Modify, this.intLogOnCount_Modify);
        }

        /// <summary>
        /// Sets the Enabled state of the whole "_Modify" permission group from chkIsDestroy_Modify.
        /// It is called from that checkbox's toggle handler.
        /// </summary>
        private void setPermissionControl()
        {
            bool bIsDestroy = this.chkIsDestroy_Modify.Checked;


            // With destroy off, only the checkboxes are forced on. Their paired inputs go through
            // the same helper the toggle handlers use, so each input ends up as toggling its
            // checkbox would leave it.
            if (!bIsDestroy)
            {
                this.chkIsTempDisable_Modify.Enabled = true;
                this.txtAdminPassword_Modify.Enabled = true;
                this.txtGuestPassword_Modify.Enabled = true;
                this.lblAdminPassword_Modify.Enabled = true;
                this.lblGuestPassword_Modify.Enabled = true;
                this.chkExpireDate_Modify.Enabled = true;

                this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkExpireDate_Modify, this.txtDate_Modify);

                this.chkExpireCount_Modify.Enabled = true;

                this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkExpireCount_Modify, this.intExpireCount_Modify);

                this.chkReleaseAfterExpired_Modify.Enabled = true;
                this.chkIdleTime_Modify.Enabled = true;

                this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkIdleTime_Modify, this.intIdleTime_Modify);

                this.chkLogOnCount_Modify.Enabled = true;

                this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkLogOnCount_Modify, this.intLogOnCount_Modify);

                this.chkIsReceiveLog_Modify.Enabled = true;

                // The receive-log checkbox is paired with the e-mail label, not with an input box.
                this.refCommon.EnableDisableControlOfCheckBoxPlusOneControl(this.chkIsReceiveLog_Modify, this.lblEMail_Modify);



            }
            else
            {

                // With destroy on, every checkbox and paired input is turned off directly, without
                // the helper, so the current check states do not matter.
                this.chkIsTempDisable_Modify.Enabled = false;
                this.txtAdminPassword_Modify.Enabled = false;
                this.txtGuestPassword_Modify.Enabled = false;
                this.lblAdminPassword_Modify.Enabled = false;
                this.lblGuestPassword_Modify.Enabled = false;
                this.chkExpireDate_Modify.Enabled = false;
                this.txtDate_Modify.Enabled = false;
                this.chkExpireCount_Modify.Enabled = false;
                this.intExpireCount_Modify.Enabled = false;
                this.chkReleaseAfterExpired_Modify.Enabled = false;
                this.chkIdleTime_Modify.Enabled = false;
                this.intIdleTime_Modify.Enabled = false;
                this.chkLogOnCount_Modify.Enabled = false;
                this.intLogOnCount_Modify.Enabled = false;
                this.chkIsReceiveLog_Modify.Enabled = false;
                this.lblEMail_Modify.Enabled = false;
            }
        }

        private void chkIsDestroy_Modify_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            setPermissionControl();
        }


        /// <summary>
        /// Once the main form is first shown, the splash form held in clsGlobal is closed.
        /// Application.DoEvents then handles the pending window messages, so the main form repaints
        /// right away.
        /// </summary>
        private void frmSecureUSBMain_Shown(object sender, EventArgs e)
        {
            clsGlobal.clsGlobal.SplashForm.Close();
            Application.DoEvents();
        }


        /// <summary>
        /// Fills the license panel only from clsGlobal fields; it does not contact the register
        /// class. It is called when the panel opens and after a successful link, so the labels
        /// match whatever the globals hold at that moment.
        /// </summary>
        private void WriteLicenseData()
        {
            if (clsGlobal.clsGlobal.g_IsGenuine == true)
            {
                lblLicProductType.Text = clsLang.clsLang.msg_product_type_genuine;
            }
            else
            {
                lblLicProductType.Text = clsLang.clsLang.msg_product_type_evaluation;
            }

            // An unlimited license disables key entry, the OK button and the get-key link.
            // Otherwise the remaining count is shown with the localized unit, e.g.
            // g_USBRemainCount 5 gives "5 " followed by msg_times.
            if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
            {
                lblLicExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                cmdLicenseOK.Enabled = false;
                txtLicenseKey.Enabled = false;
                linkGetLicenseKey.Enabled = false;
            }
            else
            {
                lblLicExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;
            }

            // An empty linked key means nothing has been linked, so the key box shows msg_none and
            // the three detail labels are cleared.
            if (clsGlobal.clsGlobal.g_Link_LicenseKey.Length == 0)
            {
                txtLatestLicenseKey.Text = clsLang.clsLang.msg_none;
                lblLicPurchaseDate.Text = "";
                lblLicPurchaseCount.Text = "";
                lblLicLinkDate.Text = "";
            }
            else
            {
                txtLatestLicenseKey.Text = clsGlobal.clsGlobal.g_Link_LicenseKey;

                // The Unix timestamp is converted first, but a stored value of 0 is treated as "no
                // date" and leaves the label blank.
                DateTime PurchaseDate = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_Link_PurchaseDate);
                if (clsGlobal.clsGlobal.g_Link_PurchaseDate != 0)
                {
                    lblLicPurchaseDate.Text = PurchaseDate.ToShortDateString();
                }
                else
                {
                    lblLicPurchaseDate.Text = "";
                }

                DateTime LinkDate = refCommon.UnixTimeStampToDateTime(clsGlobal.clsGlobal.g_Link_LinkDate);
                if (clsGlobal.clsGlobal.g_Link_LinkDate != 0)
                {
                    lblLicLinkDate.Text = LinkDate.ToShortDateString();
                }
                else
                {
                    lblLicLinkDate.Text = "";
                }

                // The purchase count shows the unlimited text for unlimited licenses. Otherwise it
                // shows the linked count with its unit, or blank when that count is 0.
                if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
                {
                    lblLicPurchaseCount.Text = clsLang.clsLang.msg_unlimited_license;
                }
                else
                {
                    if (clsGlobal.clsGlobal.g_Link_USBCount != 0)
                    {
                        lblLicPurchaseCount.Text = clsGlobal.clsGlobal.g_Link_USBCount.ToString() + " " + clsLang.clsLang.msg_times;
                    }
                    else
                    {
                        lblLicPurchaseCount.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Opens the license panel in place of the main panel. The labels are refreshed first, then
        /// the entry box is cleared and focused with the caret at the start.
        /// </summary>
        private void cmdLicense_Click(object sender, EventArgs e)
        {
            WriteLicenseData();

            panLicense.Visible = true;
            panMain.Visible = false;

            txtLicenseKey.Value = "";
            txtLicenseKey.Focus();
            txtLicenseKey.SelectionLength = 0;
            txtLicenseKey.SelectionStart = 0;

            // These lines run after WriteLicenseData, so the controls end up enabled and the
            // cancel button reads msg_cancel each time the panel opens.
            cmdLicenseOK.Enabled = true;
            cmdToHomeLicense.Enabled = true;
            txtLicenseKey.Enabled = true;
            linkGetLicenseKey.Enabled = true;
            cmdLicenseCancel.Enabled = true;
            cmdLicenseCancel.Text = clsLang.clsLang.msg_cancel;

            // panMain is hidden at this point, so false is passed and the close button follows the
            // main panel's visibility.
            this.EnableCloseButton(panMain.Visible);
        }


        /// <summary>
        /// Links the typed license key to g_SerialNo through clsRegister and reports the
        /// LicenseType outcome in a message box.
        /// </summary>
        private void SetLinkSerialNo()
        {
            string strMessage = "";

            string strLicenseKey = txtLicenseKey.Text.ToUpper();

            // The key must be exactly 10 characters. Anything else, e.g. 9 characters, shows the
            // input warning and returns before clsRegister is created.
            if (txtLicenseKey.Value.ToString().ToUpper().Length != 10)
            {
                strMessage = clsLang.clsLang.msg_register_input_licensekey;

                refCommon.ShowMyMessageBox(this, strMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);

                return;
            }

            clsRegister.clsRegister refRegister = new clsRegister.clsRegister();

            // Returns one LicenseType value. Each non-success case below writes a log line and
            // shows its own localized error. Values not listed fall to default, which uses the
            // internal-error message.
            clsRegister.clsRegister.LicenseType bResult = refRegister.SetLinkLicenseKey(clsGlobal.clsGlobal.g_SerialNo, strLicenseKey);

            switch (bResult)
            {
                case clsRegister.clsRegister.LicenseType.Error_Network:

                    refLog.WriteLogFile("License Check . Error_NetWork", clsLog.main.LogType.Error);

                    strMessage = clsLang.clsLang.msg_register_network_fail;
               
                    refCommon.ShowMyMessageBox(this, strMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);

                    break;

                case clsRegister.clsRegister.LicenseType.Error_DB:

                    refLog.WriteLogFile("License Check . Error_DB", clsLog.main.LogType.Error);

                    strMessage = clsLang.clsLang.msg_register_internal_error;

                    refCommon.ShowMyMessageBox(this, strMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);

                    break;

                case clsRegister.clsRegister.LicenseType.Error_WrongSerialNo:

                    refLog.WriteLogFile("License Check . Error_WrongSerialNo", clsLog.main.LogType.Error);

                    strMessage = clsLang.clsLang.msg_register_wrong_serialno;

                    refCommon.ShowMyMessageBox(this, strMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);

                    break;
   
                case clsRegister.clsRegister.LicenseType.Error_WrongLicenseKey:

                    refLog.WriteLogFile("License Check . Error_WrongLicenseKey", clsLog.main.LogType.Error);

                    strMessage = clsLang.clsLang.msg_register_wrong_licensekey;

                    refCommon.ShowMyMessageBox(this, strMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);

                    break;

                // On success the license panel is refreshed from the globals first. The main
                // view's product-type and expiry labels are then recomputed the same way, so both
                // views agree.
                case clsRegister.clsRegister.LicenseType.Success:

                    WriteLicenseData();

                    if (clsGlobal.clsGlobal.g_IsGenuine == true)
                    {
                        lblProductType.Text = clsLang.clsLang.msg_product_type_genuine;
                    }
                    else
                    {
                        lblProductType.Text = clsLang.clsLang.msg_product_type_evaluation;
                    }

                    // An unlimited license also disables the main view's purchase and license
                    // buttons. A limited one only disables OK, which stops the same key being
                    // submitted twice in one session.
                    if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
                    {
                        lblExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                        cmdPurchase.Enabled = false;
                        cmdLicense.Enabled = false;
                        cmdLicenseOK.Enabled = false;
                        txtLicenseKey.Enabled = false;
                    }
                    else
                    {
                        lblExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;
                        cmdLicenseOK.Enabled = false;
                    }

                    // The available-count label reuses the text just built for lblExpireDate, so
                    // both always show the same value.
                    lblAvailableCount.Text = lblExpireDate.Text;

                    // The cancel button is relabelled close, since nothing remains to cancel after
                    // a link succeeds.
                    cmdLicenseCancel.Text = clsLang.clsLang.msg_close;

                    refLog.WriteLogFile("License Check . Success", clsLog.main.LogType.Error);

                    // The success message is a format string filled with this device's serial
                    // number.
                    strMessage = string.Format(clsLang.clsLang.msg_register_success_licensekey, clsGlobal.clsGlobal.g_SerialNo);

                    refCommon.ShowMyMessageBox(this, strMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);

                    break;

                // The message depends on whose serial the key is already linked to. A match with
                // g_SerialNo gives the "already linked here" message. Any other serial is
                // formatted into the message that names it.
                case clsRegister.clsRegister.LicenseType.AlreadyUsed:

                    refLog.WriteLogFile("License Check . AlreadyUsed", clsLog.main.LogType.Error);

                    if (clsGlobal.clsGlobal.g_Link_SerialNo == clsGlobal.clsGlobal.g_SerialNo)
                    {
                        strMessage = clsLang.clsLang.msg_register_already_same_used_licensekey;
                    }
                    else
                    {
                        strMessage = string.Format(clsLang.clsLang.msg_register_already_used_licensekey, clsGlobal.clsGlobal.g_Link_SerialNo);
                    }

                    refCommon.ShowMyMessageBox(this, strMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;

                default:

                    refLog.WriteLogFile("License Check . Dont know", clsLog.main.LogType.Error);

                    strMessage = clsLang.clsLang.msg_register_internal_error;

                    refCommon.ShowMyMessageBox(this, strMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);

                    break;
            }



        }

        /// <summary>
        /// Shows a wait form, then pumps messages with DoEvents so the form is drawn before the
        /// blocking link call. The wait form is disposed once SetLinkSerialNo returns.
        /// </summary>
        private void cmdLicenseOK_Click(object sender, EventArgs e)
        {
            WaitForms.WaitForm refWaitMessage = new WaitForms.WaitForm();
            refWaitMessage.Show(this, null);
            Application.DoEvents();

            SetLinkSerialNo();

            refWaitMessage.Dispose();
        }

        private void cmdLicenseCancel_Click(object sender, EventArgs e)
        {
            panLicense.Visible = false;
            panMain.Visible = true;

            this.EnableCloseButton(panMain.Visible);
        }

  
        /// <summary>
        /// Runs GetLicenseKey while the license panel's five interactive controls are disabled, so
        /// nothing can be clicked during the call.
        /// </summary>
        private void linkGetLicenseKey_Click(object sender, EventArgs e)
        {
            WaitForms.WaitForm refWaitMessage = new WaitForms.WaitForm();
            refWaitMessage.Show(this, null);

            // The Enabled states are saved before disabling, so the call cannot leave any control
            // in a different state than before.
            bool tEnabled_linkGetLicenseKey, tEnabled_cmdToHomeLicense, tEnabled_txtLicenseKey, tEnabled_cmdLicenseOK, tEnabled_cmdLicenseCancel;

            tEnabled_linkGetLicenseKey = linkGetLicenseKey.Enabled;
            tEnabled_cmdToHomeLicense = cmdToHomeLicense.Enabled;
            tEnabled_txtLicenseKey = txtLicenseKey.Enabled;
            tEnabled_cmdLicenseOK = cmdLicenseOK.Enabled;
            tEnabled_cmdLicenseCancel = cmdLicenseCancel.Enabled;


            linkGetLicenseKey.Enabled = false;
            cmdToHomeLicense.Enabled = false;
            txtLicenseKey.Enabled = false;
            cmdLicenseOK.Enabled = false;
            cmdLicenseCancel.Enabled = false;
            // DoEvents lets the disabled controls repaint before the call blocks the UI thread.
            Application.DoEvents();

            // Sets the link to a fixed color to mark it as visited.
            linkGetLicenseKey.ForeColor = Color.FromArgb(128, 96, 204);

            clsRegister.clsRegister refRegister = new clsRegister.clsRegister();

            // Both outcomes restore the same saved states, so the result only decides which branch
            // runs, not how the controls end up.
            if (refRegister.GetLicenseKey(this) == true)
            {
                linkGetLicenseKey.Enabled = tEnabled_linkGetLicenseKey;
                cmdToHomeLicense.Enabled = tEnabled_cmdToHomeLicense;
                txtLicenseKey.Enabled = tEnabled_txtLicenseKey;
                cmdLicenseOK.Enabled = tEnabled_cmdLicenseOK;
                cmdLicenseCancel.Enabled = tEnabled_cmdLicenseCancel;
            }
            else
            {
                linkGetLicenseKey.Enabled = tEnabled_linkGetLicenseKey;
                cmdToHomeLicense.Enabled = tEnabled_cmdToHomeLicense;
                txtLicenseKey.Enabled = tEnabled_txtLicenseKey;
                cmdLicenseOK.Enabled = tEnabled_cmdLicenseOK;
                cmdLicenseCancel.Enabled = tEnabled_cmdLicenseCancel;
            }

            refWaitMessage.Dispose();

        }

        /// <summary>
        /// Double-clicking a cell in column 7 sends that row's latitude (column 9) and longitude
        /// (column 10) strings to refCommon.LinkToGoogleMapPage. The cell is then restyled with the
        /// clicked hyperlink color.
        /// </summary>
        private void gridViewLogHistory_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            int intRowIndex;

            // Row index -1 is the header row, which has no coordinates.
            if (e.RowIndex == -1)
            {
                return;
            }

            if (e.ColumnIndex == 7 /*LatLonLink column*/)
            {
                // The row is taken from CurrentRow, not from e.RowIndex. A negative index, meaning
                // no current row, stops the handler.
                intRowIndex = this.gridViewLogHistory.Rows.IndexOf(this.gridViewLogHistory.CurrentRow);

                if (intRowIndex < 0)
                {
                    return;
                }

                String strLat = (String)this.gridViewLogHistory.Rows[intRowIndex].Cells[9 /*Lat column*/].Value;
                String strLon = (String)this.gridViewLogHistory.Rows[intRowIndex].Cells[10 /*Lon column*/].Value;

                this.refCommon.LinkToGoogleMapPage(strLat, strLon);

                // The style goes on the cell itself so it stays after reformatting. CellFormatting
                // then sees the clicked color and does not overwrite it.
                this.gridViewLogHistory.Rows[intRowIndex].Cells[7].Style.Font = clsGlobal.clsGlobal.g_FontOfHyperLink;
                this.gridViewLogHistory.Rows[intRowIndex].Cells[7].Style.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkClick;
            }


        }

        /// <summary>
        /// Applies the hyperlink look to column 7 and the plain grid font and color to every other
        /// column.
        /// </summary>
        private void gridViewLogHistory_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }


            if (e.ColumnIndex == 7 /*LatLonLink column */)
            {
                if (this.gridViewLogHistory.Rows.IndexOf(this.gridViewLogHistory.CurrentRow) < 0)
                {
                    return;
                }
                else
                {

                    // Cells already showing the clicked color keep it. Any other link cell gets
                    // the hyperlink font and the unclicked color.
                    if (e.CellElement.ForeColor != clsGlobal.clsGlobal.g_ColorOfHyperlinkClick)
                    {
                        e.CellElement.Font = clsGlobal.clsGlobal.g_FontOfHyperLink;
                        e.CellElement.ForeColor = clsGlobal.clsGlobal.g_ColorOfHyperlinkUnclick;
                    }
                }
            }
            else
            {
                // Other columns are set explicitly because RadGridView reuses cell elements while
                // scrolling. Without this, a reused element could keep hyperlink styling in an
                // ordinary column.
                e.CellElement.Font = clsGlobal.clsGlobal.g_grid_font;
                e.CellElement.ForeColor = clsGlobal.clsGlobal.g_grid_fontcolor;
            }
        }

        /// <summary>
        /// Hit-tests the element under the mouse. The cursor becomes a hand only over a non-empty
        /// column-7 data cell and goes back to originalCursor over other data cells.
        /// </summary>
        private void gridViewLogHistory_MouseMove(object sender, MouseEventArgs e)
        {
            GridDataCellElement cell = this.gridViewLogHistory.RootElement.ElementTree.GetElementAtPoint(e.Location) as GridDataCellElement;

            // When the pointer is over anything that is not a data cell, such as a header or empty
            // space, the cursor is left as it is.
            if (cell == null)
            {
                return;
            }
            else
            {
                if (cell != null && cell.ColumnIndex == 7 && cell.Text.Length > 0)
                {
                    this.gridViewLogHistory.Cursor = Cursors.Hand;
                }
                else
                {
                    this.gridViewLogHistory.Cursor = this.originalCursor;
                }
            }
        }

        private void panMain_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then passes
        /// the call on to RadForm's Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }

}
