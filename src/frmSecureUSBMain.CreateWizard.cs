/*
 * Runs the secure USB creation wizard and the detail wizard, sorts two release-grid columns by
 * numeric value, and sends created or changed USB settings to a web service. The create wizard
 * moves through five pages with cmdPrev_Click and cmdNext_Click, and pages 0 to 2 are validated
 * before curPanelIndex advances. On the last page, cmdNext_Click fills the shared
 * refSecureUSB.G_CreateUSBParameter and charges one use against the license. It then runs
 * StartCreateSecureUSB on a background thread while pumping UI messages, and judges the result by
 * bCreateSuccess. InitializeCreatePanel must run before a new creation so that fields, buttons and
 * bCreateSuccess start from defaults. RegisterSecureUSBInfo posts the same shared parameter
 * object, and ChangeSecureUSBInfo replaces gListUSB with the server's reply.
 */
using Newtonsoft.Json.Linq;
using SecureUSB.SecureUSBDef;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace FolderProtect
{
    public partial class frmSecureUSBMain : RadForm, IMySecureUSBCloseInterface
    {
        /// <summary>
        /// Compares two rows for the grid's custom sort when the sort descriptors include column 7
        /// or column 8. Those cells are turned into numbers by refCommon.GetNumberWithSuffix rather
        /// than compared as text, so rows order by value. A sort on any other column falls through
        /// to the grid.
        /// </summary>
        private void gridRelease_CustomSorting(object sender, GridViewCustomSortingEventArgs e)
        {
            // Both stay -1 unless a descriptor names column 7 or 8. nSortIndex locates that
            // descriptor so its direction can be read below.
            int nSortIndex = -1;
            int nColumn = -1;

            // Scans in descriptor order and stops at the first descriptor naming either column, so
            // when both are sorted only the earlier one decides the comparison.
            for (int i = 0; i < gridRelease.SortDescriptors.Count; i++)
            {
                if (gridRelease.SortDescriptors[i].PropertyName == gridRelease.Columns[7].Name)
                {
                    nSortIndex = i;
                    nColumn = 7;
                    break;
                }

                if (gridRelease.SortDescriptors[i].PropertyName == gridRelease.Columns[8].Name)
                {
                    nSortIndex = i;
                    nColumn = 8;
                    break;
                }
            }

            if (nSortIndex != -1)
            {
                // ToString on a null cell value throws, so both cells must hold a value whenever
                // this column is sorted.
                string szCapacity1 = e.Row1.Cells[nColumn].Value.ToString();
                string szCapacity2 = e.Row2.Cells[nColumn].Value.ToString();
                Int64 nCapacity1 = refCommon.GetNumberWithSuffix(szCapacity1);
                Int64 nCapacity2 = refCommon.GetNumberWithSuffix(szCapacity2);
                // Only the sign of the difference is used. Parsed values 300 and 500 give -200, so
                // Row1 goes first in ascending order.
                Int64 nCompare = nCapacity1 - nCapacity2;

                // Descending order flips the sign: the -200 above becomes 200, so Row1 goes after
                // Row2. Equal values stay 0 in either direction.
                if ((nCompare != 0) && (gridRelease.SortDescriptors[nSortIndex].Direction == ListSortDirection.Descending))
                {
                    nCompare = -nCompare;
                }

                // Math.Sign reduces the 64-bit difference to -1, 0 or 1, which is the int the
                // event expects.
                e.SortResult = Math.Sign(nCompare);
            }
            else
            {
                // Leaving the event unhandled lets the grid compare these rows itself.
                e.Handled = false;
            }
        }

        /// <summary>
        /// Resets the create wizard for the given drive. It clears the texts, unchecks the option
        /// boxes, restores default numbers and sets the buttons for the first page. bCreateSuccess
        /// goes back to false, so the result read later reflects only the next creation.
        /// </summary>
        private void InitializeCreatePanel(string szDrive)
        {
            // cmdNext_Click later hands this drive to StartCreateSecureUSB.
            szCreateUSBDrive = szDrive;
            txtUSBName.Text = "";
            chkIsNeedInternet.Checked = false;
            chkExpireDate.Checked = false;
            chkExpireCount.Checked = false;
            chkReleaseAfterExpired.Checked = false;
            chkIsReceiveLog.Checked = false;
            // The expiry date default is one month from today for either product type.
            if (clsGlobal.clsGlobal.g_ProductType == 0)
            {
                txtDate.Value = DateTime.Today.AddMonths(1);
            }
            else
            {
                txtDate.Value = DateTime.Today.AddMonths(1);
            }

            intExpireCount.Value = 10;
            txtAdminPassword.Text = "";
            txtGuestPassword.Text = "";

            chkIdleTime.Checked = false;
            chkLogOnCount.Checked = false;

            // The recipient box is prefilled from the global address rather than left empty.
            txtReceiveEMail.Text = clsGlobal.clsGlobal.g_EMail;

            intIdleTime.Value = 10;
            intLogOnCount.Value = 10;

            // Brings each number box's enabled state in line with its checkbox, which the lines
            // above have just unchecked.
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkIdleTime, intIdleTime);
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkLogOnCount, intLogOnCount);

            lblCreateStatus.Text = clsLang.clsLang.msg_usb_create_ready_confirm;
            lblCreateStatus.Font = clsGlobal.clsGlobal.g_font_regular;
            lblCreateStatus.ForeColor = clsGlobal.clsGlobal.g_color_normal;

            // Page 0 has no previous page, so Prev starts disabled. ShowPanel re-enables it from
            // page 1.
            cmdPrev.Enabled = false;
            cmdNext.Enabled = true;
            cmdCancel.Enabled = true;
            cmdToHome04.Enabled = true;

            // The detail wizard's buttons are set to its first-page state in the same way.
            cmdPrev_Detail.Enabled = false;
            cmdNext_Detail.Enabled = true;
            cmdCancel_Detail.Enabled = true;

            bCreateSuccess = false;
        }

        /// <summary>
        /// Shows one of the five create-wizard pages (0 to 4). It hides every panel and resets
        /// every menu label color, then sets up only the chosen page, so an index outside 0 to 4
        /// leaves every panel hidden. For a valid page it also moves picMenuMark beside that page's
        /// menu label. On pages 0 to 3 it focuses one input.
        /// </summary>
        private void ShowPanel(int index)
        {
            pan00.Visible = false;
            pan01.Visible = false;
            pan02.Visible = false;
            pan03.Visible = false;
            pan04.Visible = false;

            lblMenu00.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu01.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu02.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu03.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu04.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;

            // Cases 2 and 4 leave cmdPrev as the earlier page set it. Only cases 0, 3 and 4
            // rewrite cmdNext's text: case 3 restores the Next caption when the user steps back
            // from the final page, which shows Create.
            switch (index)
            {
                case 0:
                    cmdNext.Text = clsLang.clsLang.msg_next;
                    pan00.Visible = true;
                    cmdPrev.Enabled = false;
                    refCommon.SetMarkLocation(picMenuMark, lblMenu00);
                    txtUSBName.Focus();

                    break;

                case 1:
                    pan01.Visible = true;
                    cmdPrev.Enabled = true;
                    refCommon.SetMarkLocation(picMenuMark, lblMenu01);
                    txtAdminPassword.Focus();

                    break;

                case 2:
                    pan02.Visible = true;
                    refCommon.SetMarkLocation(picMenuMark, lblMenu02);
                    chkIsNeedInternet.Focus();

                    break;

                case 3:
                    pan03.Visible = true;
                    cmdNext.Text = clsLang.clsLang.msg_next;
                    refCommon.SetMarkLocation(picMenuMark, lblMenu03);
                    chkIdleTime.Focus();

                    break;

                // On the final page Next reads Create, and cmdNext_Click treats a click while
                // curPanelIndex is 4 as the creation request.
                case 4:
                    pan04.Visible = true;
                    cmdNext.Text = clsLang.clsLang.msg_create;
                    refCommon.SetMarkLocation(picMenuMark, lblMenu04);

                    break;
            }
        }

        /// <summary>
        /// Uses the same scheme for the three-page detail wizard and also switches cmdNext_Detail.
        /// Next is disabled on page 2, the last, so curDetailIndex cannot pass 2. Prev is disabled
        /// on page 0, so it cannot drop below 0.
        /// </summary>
        private void ShowPanel_Detail(int index)
        {
            pan00_Detail.Visible = false;
            pan01_Detail.Visible = false;
            pan02_Detail.Visible = false;

            lblMenu00_Detail.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu01_Detail.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;
            lblMenu02_Detail.ForeColor = clsGlobal.clsGlobal.g_Unselect_TextColor;

            switch (index)
            {
                case 0:
                    pan00_Detail.Visible = true;
                    cmdPrev_Detail.Enabled = false;
                    cmdNext_Detail.Enabled = true;
                    refCommon.SetMarkLocation(picMenuMark_Detail, lblMenu00_Detail);

                    break;

                case 1:
                    pan01_Detail.Visible = true;
                    cmdPrev_Detail.Enabled = true;
                    cmdNext_Detail.Enabled = true;
                    refCommon.SetMarkLocation(picMenuMark_Detail, lblMenu01_Detail);

                    break;

                case 2:
                    pan02_Detail.Visible = true;
                    cmdNext_Detail.Enabled = false;
                    refCommon.SetMarkLocation(picMenuMark_Detail, lblMenu02_Detail);

                    break;
            }
        }

        /// <summary>
        /// Leaves the create wizard only after the user answers Yes. Any other answer keeps the
        /// wizard open with its inputs intact.
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            string szMessage = clsLang.clsLang.msg_usb_cancel_create;

            if (refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify) != DialogResult.Yes) return;

            panMain.Visible = true;
            panCreate.Visible = false;
            // The close button follows the main panel's visibility, which is true here.
            EnableCloseButton(panMain.Visible);

            // bOnMaking is cleared on cancel as well as at the end of a creation in cmdNext_Click.
            bOnMaking = false;
        }

        /// <summary>
        /// Returns from the detail wizard without a confirmation prompt.
        /// </summary>
        private void cmdCancel_Detail_Click(object sender, System.EventArgs e)
        {
            panMain.Visible = true;
            panDetail.Visible = false;
            EnableCloseButton(panMain.Visible);
        }

        /// <summary>
        /// No lower bound is checked here. Page 0 disables cmdPrev, which keeps curPanelIndex from
        /// going negative.
        /// </summary>
        private void cmdPrev_Click(object sender, System.EventArgs e)
        {
            curPanelIndex--;
            ShowPanel(curPanelIndex);
        }

        private void cmdPrev_Detail_Click(object sender, System.EventArgs e)
        {
            curDetailIndex--;
            ShowPanel_Detail(curDetailIndex);
        }

        /// <summary>
        /// Validates the current page and advances one page, or on page 4 creates the secure USB.
        /// Pages 0 to 2 return early with a warning when input is missing, leaving curPanelIndex
        /// unchanged. Page 3 has nothing to check.
        /// </summary>
        private void cmdNext_Click(object sender, System.EventArgs e)
        {
            string szMessage = "";

            switch (curPanelIndex)
            {
                // The name is trimmed, so a name made only of spaces counts as empty.
                case 0:
                    if (txtUSBName.Text.Trim() == "")
                    {
                        szMessage = clsLang.clsLang.msg_usb_input_secure_usb_name;
                        refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                        return;
                    }

                    break;

                // Both passwords are checked after trimming, and the trimmed text is also what
                // gets stored on page 4.
                case 1:
                    if (txtAdminPassword.Text.Trim() == "")
                    {
                        szMessage = clsLang.clsLang.msg_usb_input_admin_password;
                        refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                        return;
                    }

                    if (txtGuestPassword.Text.Trim() == "")
                    {
                        szMessage = clsLang.clsLang.msg_usb_input_guest_password;
                        refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                        return;
                    }

                    break;

                // The e-mail is required and format-checked only when internet use and log
                // receiving are both checked. Otherwise the box is not checked at all.
                case 2:
                    if (chkIsNeedInternet.Checked)
                    {
                        if (chkIsReceiveLog.Checked)
                        {
                            if (txtReceiveEMail.Text.Trim().Length == 0)
                            {
                                szMessage = clsLang.clsLang.msg_doc_input_email;
                                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                                return;
                            }

                            if (!refCommon.IsValidEmail(txtReceiveEMail.Text.Trim()))
                            {
                                szMessage = clsLang.clsLang.msg_input_email_correctly;
                                refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                                return;
                            }
                        }
                    }

                    break;

                case 3:
                    break;
            }

            // Page 4 builds the parameters, charges a use, creates the USB on a background thread
            // and reports the result.
            if (curPanelIndex == 4)//final page
            {
                lblCreateStatus.Text = clsLang.clsLang.msg_usb_creating;

                // The button states are saved so they can be restored if charging the use fails.
                // Home is restored from Cancel's saved state.
                bool bEnableButtonPrev = cmdPrev.Enabled;
                bool bEnableButtonNext = cmdNext.Enabled;
                bool bEnableButtonCancel = cmdCancel.Enabled;

                cmdPrev.Enabled = false;
                cmdNext.Enabled = false;
                cmdCancel.Enabled = false;
                cmdToHome04.Enabled = false;

                // G_CreateUSBParameter is shared with RegisterSecureUSBInfo, which posts the
                // values set here.
                refSecureUSB.G_CreateUSBParameter.USBSerialNo = clsGlobal.clsGlobal.g_SerialNo;
                clsComFile.main _fileCommon = new clsComFile.main();
                // Each creation gets a fresh 10-character random key as USBUniqueNo.
                refSecureUSB.G_CreateUSBParameter.USBUniqueNo = _fileCommon.RandomKeyString(10);
                refSecureUSB.G_CreateUSBParameter.USBName = txtUSBName.Text.Trim();
                refSecureUSB.G_CreateUSBParameter.AdminPassword = txtAdminPassword.Text.Trim();
                refSecureUSB.G_CreateUSBParameter.GuestPassword = txtGuestPassword.Text.Trim();

                // Each internet-dependent setting is first reset to INACTIVE or 0, so values left
                // in the shared object by an earlier creation cannot carry over. The block below
                // turns on only the options that are checked while internet use is checked.
                refSecureUSB.G_CreateUSBParameter.IsUseInternet = SecureUSB.clsSecureUSB.INACTIVE;
                refSecureUSB.G_CreateUSBParameter.IsUseExpireDate = SecureUSB.clsSecureUSB.INACTIVE;
                refSecureUSB.G_CreateUSBParameter.ExpireDate = 0;
                refSecureUSB.G_CreateUSBParameter.IsUseExpireCount = SecureUSB.clsSecureUSB.INACTIVE;
                refSecureUSB.G_CreateUSBParameter.ExpireCount = 0;
                refSecureUSB.G_CreateUSBParameter.IsReleaseAfterExpired = SecureUSB.clsSecureUSB.INACTIVE;
                refSecureUSB.G_CreateUSBParameter.IsReceiveLog = SecureUSB.clsSecureUSB.INACTIVE;

                // With internet use unchecked, the expiry, release and log boxes are ignored even
                // if they are still checked.
                if (chkIsNeedInternet.Checked)
                {
                    refSecureUSB.G_CreateUSBParameter.IsUseInternet = SecureUSB.clsSecureUSB.ACTIVE;

                    if (chkExpireDate.Checked)
                    {
                        refSecureUSB.G_CreateUSBParameter.IsUseExpireDate = SecureUSB.clsSecureUSB.ACTIVE;
                        // The chosen day is stored as the Unix timestamp returned by
                        // refCommon.DayToUnixTimeStamp.
                        refSecureUSB.G_CreateUSBParameter.ExpireDate = refCommon.DayToUnixTimeStamp(txtDate.Value);
                    }

                    if (chkExpireCount.Checked)
                    {
                        refSecureUSB.G_CreateUSBParameter.IsUseExpireCount = SecureUSB.clsSecureUSB.ACTIVE;
                        refSecureUSB.G_CreateUSBParameter.ExpireCount = (int)intExpireCount.Value;
                    }

                    if (chkReleaseAfterExpired.Checked)
                    {
                        refSecureUSB.G_CreateUSBParameter.IsReleaseAfterExpired = SecureUSB.clsSecureUSB.ACTIVE;
                    }

                    if (chkIsReceiveLog.Checked)
                    {
                        refSecureUSB.G_CreateUSBParameter.IsReceiveLog = SecureUSB.clsSecureUSB.ACTIVE;
                    }
                }

                // Idle time and logon count do not depend on internet use and follow the same
                // reset-then-set pattern.
                refSecureUSB.G_CreateUSBParameter.IsUseIdleTime = SecureUSB.clsSecureUSB.INACTIVE;
                refSecureUSB.G_CreateUSBParameter.IdleTime = 0;

                if (chkIdleTime.Checked)
                {
                    refSecureUSB.G_CreateUSBParameter.IsUseIdleTime = SecureUSB.clsSecureUSB.ACTIVE;
                    refSecureUSB.G_CreateUSBParameter.IdleTime = (int)intIdleTime.Value;
                }

                refSecureUSB.G_CreateUSBParameter.IsUseLogonCount = SecureUSB.clsSecureUSB.INACTIVE;
                refSecureUSB.G_CreateUSBParameter.LogonCount = 0;

                if (chkLogOnCount.Checked)
                {
                    refSecureUSB.G_CreateUSBParameter.IsUseLogonCount = SecureUSB.clsSecureUSB.ACTIVE;
                    refSecureUSB.G_CreateUSBParameter.LogonCount = (int)intLogOnCount.Value;
                }


                // Serializes the parameters as Name=Value pairs in a fixed order, each pair
                // followed by a tab. A name of Stick, for example, adds USBName=Stick and a tab.
                // This text is the last argument to StartCreateSecureUSB.
                string szUSBParameter = "";
                szUSBParameter = "USBSerialNo=" + refSecureUSB.G_CreateUSBParameter.USBSerialNo + "\t";
                szUSBParameter += "USBUniqueNo=" + refSecureUSB.G_CreateUSBParameter.USBUniqueNo + "\t";
                szUSBParameter += "USBName=" + refSecureUSB.G_CreateUSBParameter.USBName + "\t";
                szUSBParameter += "AdminPassword=" + refSecureUSB.G_CreateUSBParameter.AdminPassword + "\t";
                szUSBParameter += "GuestPassword=" + refSecureUSB.G_CreateUSBParameter.GuestPassword + "\t";
                szUSBParameter += "IsUseInternet=" + refSecureUSB.G_CreateUSBParameter.IsUseInternet + "\t";
                szUSBParameter += "IsUseExpireDate=" + refSecureUSB.G_CreateUSBParameter.IsUseExpireDate + "\t";
                szUSBParameter += "ExpireDate=" + refSecureUSB.G_CreateUSBParameter.ExpireDate + "\t";
                szUSBParameter += "IsUseExpireCount=" + refSecureUSB.G_CreateUSBParameter.IsUseExpireCount + "\t";
                szUSBParameter += "ExpireCount=" + refSecureUSB.G_CreateUSBParameter.ExpireCount + "\t";
                szUSBParameter += "IsReleaseAfterExpired=" + refSecureUSB.G_CreateUSBParameter.IsReleaseAfterExpired + "\t";

                szUSBParameter += "IsUseIdleTime=" + refSecureUSB.G_CreateUSBParameter.IsUseIdleTime + "\t";
                szUSBParameter += "IdleTime=" + refSecureUSB.G_CreateUSBParameter.IdleTime + "\t";
                szUSBParameter += "IsUseLogonCount=" + refSecureUSB.G_CreateUSBParameter.IsUseLogonCount + "\t";
                szUSBParameter += "LogonCount=" + refSecureUSB.G_CreateUSBParameter.LogonCount + "\t";
                szUSBParameter += "IsReceiveLog=" + refSecureUSB.G_CreateUSBParameter.IsReceiveLog + "\t";
                // These receive the results of GetAvailableCountForUSB after a successful
                // creation. nAvailableCount is first passed by reference to IncreaseUSBUsedCount.
                bool bSuccess = false;
                Int32 nAvailableCount = 0;
                Int32 nErrorCode = 0;
                Int32 nRemainedCount = 0;

                //사용회수만큼 감소
                if (refSecureUSB.IncreaseUSBUsedCount(this, clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, ref nAvailableCount) == false)
                {
                    // When charging the use fails, ResetUSBUsedCountMain is called with
                    // l_USBUsedCount and the saved button states come back. The user stays on page
                    // 4 and can retry.
                    refSecureUSB.ResetUSBUsedCountMain(clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, l_USBUsedCount);
                    cmdPrev.Enabled = bEnableButtonPrev;
                    cmdNext.Enabled = bEnableButtonNext;
                    cmdCancel.Enabled = bEnableButtonCancel;
                    cmdToHome04.Enabled = bEnableButtonCancel;
                    return;
                }

                // The wait form is shown modelessly over this form, and DoEvents lets it paint
                // before the work starts.
                WaitForms.WaitForm waitForm = new WaitForms.WaitForm();
                waitForm.Show(this);
                System.Windows.Forms.Application.DoEvents();

                uint nNormalSize = 6;
                uint nHiddenSize = 3;

                ushort EncodeType = 2;
                ushort HalfEncodeMake = 0;
                ushort modeType = 1;

                // StartCreateSecureUSB runs off the UI thread so that the loop below can keep the
                // window responsive. The delegate reads szCreateUSBDrive when it runs, which is
                // the drive InitializeCreatePanel stored.
                Thread createUSBThread = new Thread(delegate ()
                {
                    // An exception here (a stick pulled out during the copy, say) would end the
                    // program; it fails the creation instead.
                    try
                    {
                        StartCreateSecureUSB
                        (
                            IntPtr.Zero,
                            szCreateUSBDrive,            // "해당 드라이브 명",
                            nNormalSize,            // "겉으로 보여지는 파일 사이즈",
                            nHiddenSize,            // "보여지지 않는영역 파일 사이즈",
                            EncodeType,
                            HalfEncodeMake,
                            modeType,
                            szUSBParameter
                        );
                    }
                    catch (Exception ex)
                    {
                        // The exception is logged and the thread ends. The outcome is still
                        // decided by bCreateSuccess below.
                        refLog.WriteLogFile(string.Format("Exception on StartCreateSecureUSB. Message={0}", ex.Message), clsLog.main.LogType.Error);
                    }
                });

                // As a background thread, it does not keep the process alive if the application
                // exits during creation.
                createUSBThread.IsBackground = true;
                createUSBThread.Start();

                // Waits until the thread has started; one that already ended does not hold it up.
                while ((createUSBThread.ThreadState & ThreadState.Unstarted) != 0) ;
                Thread.Sleep(1);
                // Polls about every millisecond until the thread ends, pumping messages with
                // DoEvents so the wait form and the window keep repainting. Meanwhile the buttons
                // disabled above stay off.
                while (true)
                {
                    if (!createUSBThread.IsAlive) break;
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(1);
                }

                waitForm.Dispose();

                // bCreateSuccess is not set in this method. InitializeCreatePanel clears it, and
                // it must be true by the time the thread ends for the creation to count as
                // successful.
                if (bCreateSuccess)
                {
                    szMessage = clsLang.clsLang.msg_usb_created;

                    // A non-genuine copy appends the evaluation note, with
                    // SecureUSB.clsSecureUSB.G_InitialCountForDemo filled into the message.
                    if (clsGlobal.clsGlobal.g_IsGenuine == false)
                    {
                        szMessage += "\n\n" + string.Format(clsLang.clsLang.msg_usb_created_evaluation_desc, SecureUSB.clsSecureUSB.G_InitialCountForDemo);
                    }

                    lblCreateStatus.Text = szMessage;
                    lblCreateStatus.Font = clsGlobal.clsGlobal.g_font_bold;
                    lblCreateStatus.ForeColor = clsGlobal.clsGlobal.g_color_success;
                    refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);

                    // For a limited license the remaining count is read back from refSecureUSB. If
                    // that query fails, the label keeps its old text.
                    if (clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                    {
                        lblAvailableCount.Text = clsLang.clsLang.msg_unlimited_license;
                    }
                    else
                    {
                        bSuccess = false;
                        nAvailableCount = 0;
                        nErrorCode = 0;
                        nRemainedCount = 0;

                        bSuccess = refSecureUSB.GetAvailableCountForUSB(clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, ref nAvailableCount, ref nErrorCode, ref nRemainedCount);

                        if (bSuccess == true)
                        {
                            lblAvailableCount.Text = nAvailableCount.ToString() + " " + clsLang.clsLang.msg_times;
                        }
                    }
                }
                else
                {
                    // A failed creation calls ResetUSBUsedCountMain with l_USBUsedCount, as on a
                    // failed charge above, and shows the failure and retry messages.
                    refSecureUSB.ResetUSBUsedCountMain(clsGlobal.clsGlobal.g_ProductType, clsGlobal.clsGlobal.g_SerialNo, l_USBUsedCount);
                    szMessage = clsLang.clsLang.msg_usb_fail_to_create + "\n\n" + clsLang.clsLang.msg_usb_insert_retry;
                    lblCreateStatus.Text = szMessage;
                    lblCreateStatus.Font = clsGlobal.clsGlobal.g_font_bold;
                    lblCreateStatus.ForeColor = clsGlobal.clsGlobal.g_color_error;
                    refCommon.ShowMyMessageBox(this, szMessage, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify);
                }

                // Whether creation succeeded or failed, the drive list is refreshed and the dialog
                // returns to the main panel.
                RefreshDriveList();

                panMain.Visible = true;
                panCreate.Visible = false;
                EnableCloseButton(panMain.Visible);

                bOnMaking = false;
                return;
            }

            // Pages 0 to 3 advance here, because page 4 has already returned above.
            curPanelIndex++;
            ShowPanel(curPanelIndex);
        }

        /// <summary>
        /// No upper bound is checked here. Page 2 disables cmdNext_Detail, which keeps
        /// curDetailIndex at most 2.
        /// </summary>
        private void cmdNext_Detail_Click(object sender, System.EventArgs e)
        {
            curDetailIndex++;
            ShowPanel_Detail(curDetailIndex);
        }

        /// <summary>
        /// Enables the expiry, release and log options only while internet use is checked. When
        /// enabling, refCommon.EnableDisableControlOfCheckBoxPlusOneControl syncs each paired input
        /// (date, count, e-mail label) with its own checkbox. When disabling, the pairs are
        /// switched off directly and the checkboxes keep their checked state, which cmdNext_Click
        /// then ignores.
        /// </summary>
        private void chkIsNeedInternet_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (chkIsNeedInternet.Checked)
            {
                chkExpireDate.Enabled = true;
                refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireDate, txtDate);

                chkExpireCount.Enabled = true;
                refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireCount, intExpireCount);

                chkReleaseAfterExpired.Enabled = true;

                chkIsReceiveLog.Enabled = true;
                refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkIsReceiveLog, lblEMail);
            }
            else
            {
                chkExpireDate.Enabled = false;
                txtDate.Enabled = false;

                chkExpireCount.Enabled = false;
                intExpireCount.Enabled = false;

                chkReleaseAfterExpired.Enabled = false;

                chkIsReceiveLog.Enabled = false;
                lblEMail.Enabled = false;
            }
        }

        /// <summary>
        /// Ties the date picker's enabled state to this checkbox. The next two handlers do the same
        /// for the count box and the e-mail label.
        /// </summary>
        private void chkExpireDate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireDate, txtDate);
        }

        private void chkExpireCount_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkExpireCount, intExpireCount);
        }

        private void chkIsReceiveLog_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            refCommon.EnableDisableControlOfCheckBoxPlusOneControl(chkIsReceiveLog, lblEMail);
        }

        /// <summary>
        /// Posts the settings in refSecureUSB.G_CreateUSBParameter to the server and returns true
        /// only when the reply is JSON with ErrorCode 0. It returns false without sending a request
        /// when there is no connection. It also returns false, after showing the transport error,
        /// when the request fails, and when the reply is empty. A reply that is not JSON makes
        /// JObject.Parse throw out of this method.
        /// </summary>
        public bool RegisterSecureUSBInfo()
        {
            bool bSuccess = false;
            clsWEB.clsWEB _web_common = new clsWEB.clsWEB();

            if (_web_common.IsConnectedToWEB() == false)
            {
                refLog.WriteLogFile("During register Secure USB info to Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
                return bSuccess;
            }

            string url = "https://www.dalmeTix.com/prg/sp_SetSecureUSBInfo.asp";

            // Text fields pass through ConvertToASP and then ConvertToDB, while flags and numbers
            // go in as their decimal text. GE is 1 for a genuine copy and 0 otherwise.
            string par =
                "SN=" + refSecureUSB.G_CreateUSBParameter.USBSerialNo
                + "&UN=" + refSecureUSB.G_CreateUSBParameter.USBUniqueNo
                + "&USBName=" + refCommon.ConvertToDB(refCommon.ConvertToASP(refSecureUSB.G_CreateUSBParameter.USBName))
                + "&AP=" + refCommon.ConvertToDB(refCommon.ConvertToASP(refSecureUSB.G_CreateUSBParameter.AdminPassword))
                + "&GP=" + refCommon.ConvertToDB(refCommon.ConvertToASP(refSecureUSB.G_CreateUSBParameter.GuestPassword))
                + "&IsUseInternet=" + refSecureUSB.G_CreateUSBParameter.IsUseInternet
                + "&IsExpDate=" + refSecureUSB.G_CreateUSBParameter.IsUseExpireDate
                + "&ED=" + refSecureUSB.G_CreateUSBParameter.ExpireDate
                + "&IsExpCnt=" + refSecureUSB.G_CreateUSBParameter.IsUseExpireCount
                + "&EC=" + refSecureUSB.G_CreateUSBParameter.ExpireCount
                + "&RE=" + refSecureUSB.G_CreateUSBParameter.IsReleaseAfterExpired
                + "&ISLOG=" + refSecureUSB.G_CreateUSBParameter.IsReceiveLog
                + "&IsExpIdle=" + refSecureUSB.G_CreateUSBParameter.IsUseIdleTime
                + "&IT=" + refSecureUSB.G_CreateUSBParameter.IdleTime
                + "&IsExpLogon=" + refSecureUSB.G_CreateUSBParameter.IsUseLogonCount
                + "&LC=" + refSecureUSB.G_CreateUSBParameter.LogonCount
                + "&GE=" + ((clsGlobal.clsGlobal.g_IsGenuine) ? 1 : 0)
                ;


            int nTimeOut = 10000;
            string szResult = "";
            string szError = "";

            // On a transport failure the error text from GetDataFromWEB is shown to the user and a
            // failure line is logged.
            if (_web_common.GetDataFromWEB(url, par, nTimeOut, ref szResult, ref szError) == false)
            {
                refCommon.ShowMyMessageBox(this, szError, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetDataFromWEB on RegisterSecureUSBInfo", clsLog.main.LogType.Error);
                return bSuccess;
            }
            else if (szResult.Length == 0)
            {
                refLog.WriteLogFile("Return value is blank on sp_SetSecureUSBInfo", clsLog.main.LogType.Error);
                return bSuccess;
            }

            JObject _json = JObject.Parse(szResult);

            // Only ErrorCode 0 counts as success. Any other code logs the full reply and returns
            // false.
            if ((int)_json.SelectToken("ErrorCode") == 0)
            {
                return true;
            }
            else
            {
                refLog.WriteLogFile(string.Format("Fail JSON on RegisterSecureUSBInfo.. ErrorCode=-1. JSON={0}", szResult), clsLog.main.LogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends edited settings for an existing secure USB, identified by serial number and unique
        /// number, along with the local UTC offset. On ErrorCode 0 it replaces gListUSB with a
        /// single entry built from the reply and the arguments. Failures return false as in
        /// RegisterSecureUSBInfo.
        /// </summary>
        public bool ChangeSecureUSBInfo(string szSerialNo, string szUniqueNo, string szUSBName, string szAdminPassword, string szGuestPassword, int dwIsUseExpireDate, long dwExpireDate, int dwIsUseExpireCount, int dwExpireCount, int dwIsDestroy, int dwIsTempDisable, int dwIsReleaseAfterExpired, int dwIsReceiveLog, int dwIsUseIdleTime, int dwIdleTime, int dwIsUseLogonCount, int dwLogonCount)
        {
            bool bSuccess = false;
            clsWEB.clsWEB _web_common = new clsWEB.clsWEB();

            if (_web_common.IsConnectedToWEB() == false)
            {
                refLog.WriteLogFile("During Change Secure USB info to Server. -- Not connected internet. return Error_Network", clsLog.main.LogType.Error);
                return bSuccess;
            }

            //UTC 시간 넘김
            TimeSpan LocalTimeSpan = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);

            string url = "https://www.dalmeTix.com/prg/sp_ChangeSecureUSBInfo.asp";

            // The offset is sent as TotalHours text, so +9:00 gives UTC=9 and +5:30 gives 5.5
            // where the decimal separator is a period. Unlike RegisterSecureUSBInfo, this request
            // also sends IsDestroy and IsTempDisable, and it names the idle and logon flags
            // IsUseIdleTime and IsUseLogonCount.
            string par =
                "SN=" + szSerialNo
                + "&UN=" + szUniqueNo
                + "&USBName=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szUSBName))
                + "&AP=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szAdminPassword))
                + "&GP=" + refCommon.ConvertToDB(refCommon.ConvertToASP(szGuestPassword))
                + "&IsExpDate=" + dwIsUseExpireDate
                + "&ED=" + dwExpireDate
                + "&IsExpCnt=" + dwIsUseExpireCount
                + "&EC=" + dwExpireCount
                + "&IsDestroy=" + dwIsDestroy
                + "&IsTempDisable=" + dwIsTempDisable
                + "&RE=" + dwIsReleaseAfterExpired
                + "&ISLOG=" + dwIsReceiveLog
                + "&IsUseIdleTime=" + dwIsUseIdleTime
                + "&IT=" + dwIdleTime
                + "&IsUseLogonCount=" + dwIsUseLogonCount
                + "&LC=" + dwLogonCount
                + "&UTC=" + LocalTimeSpan.TotalHours.ToString()
                ;


            int nTimeOut = 10000;
            string szResult = "";
            string szError = "";

            // Transport failure, an empty reply and a nonzero ErrorCode all return false, and only
            // a transport failure shows a message box.
            if (_web_common.GetDataFromWEB(url, par, nTimeOut, ref szResult, ref szError) == false)
            {
                refCommon.ShowMyMessageBox(this, szError, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile("Fail GetDataFromWEB on ChangeSecureUSBInfo", clsLog.main.LogType.Error);
                return bSuccess;
            }
            else if (szResult.Length == 0)
            {
                refLog.WriteLogFile("Return value is blank on sp_ChangeSecureUSBInfo", clsLog.main.LogType.Error);
                return bSuccess;
            }

            JToken _json = JObject.Parse(szResult);

            if ((int)_json.SelectToken("ErrorCode") == 0)
            {
                // gListUSB ends up holding this one USB only, and any earlier entries are dropped.
                gListUSB.Clear(); //List 새로 할당
                // Status, expiry, usage, log and release-date fields come from the server reply.
                // The passwords, the release-after-expired flag and the idle and logon settings
                // come from the arguments.
                gListUSB.Add(new GetListUSBType()
                {
                    AdminPassword = szAdminPassword,
                    GuestPassword = szGuestPassword,
                    IsExpired = (int)_json.SelectToken("IsExpired"),
                    IsDestroy = (int)_json.SelectToken("IsDestroy"),
                    IsTempDisable = (int)_json.SelectToken("IsTempDisable"),
                    IsUseExpireDate = (int)_json.SelectToken("IsUseExpireDate"),
                    ExpireDate_UnixTime = (long)_json.SelectToken("ExpireDate"),
                    IsUseExpireCount = (int)_json.SelectToken("IsUseExpireCount"),
                    ExpireCount = (int)_json.SelectToken("ExpireCount"),
                    UsedCount = (int)_json.SelectToken("UsedCount"),
                    IsReceiveLog = (int)_json.SelectToken("IsReceiveLog"),

                    ReleaseDate_UnixTime = (long)_json.SelectToken("ReleaseDate"),
                    ReleaseAfterExpired = dwIsReleaseAfterExpired,

                    IsUseIdleTime = dwIsUseIdleTime,
                    IdleTime = dwIdleTime,
                    IsUseLogonCount = dwIsUseLogonCount,
                    LogonCount = dwLogonCount,

                });

                return true;
            }
            else
            {
                refLog.WriteLogFile(string.Format("Fail JSON on ChangeSecureUSBInfo.. ErrorCode=-1. JSON={0}", szResult), clsLog.main.LogType.Error);
                return false;
            }
        }
    }
}
