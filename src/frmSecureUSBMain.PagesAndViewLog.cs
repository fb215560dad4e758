/*
 * Handles the main form's USB creation, page switching, device-change messages and View Log page.
 * Creation runs registration, a drive check, hidden-area writes, an NTFS format, the launcher copy
 * and a volume permission reset, in that order. It sets bCreateSuccess only when every step
 * succeeds. The page handlers restyle the tabs, reset the password page's fields and refresh
 * license details when the purchase page opens. The log page fetches JSON from web endpoints into
 * the shared gListUSB, gListUSB_Detail and gListUSB_History lists. Each fetch clears its list
 * before filling it, and cmdSearch_Click then copies gListUSB into gridViewLog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WaitForms;

//Added by Newtonsoft.Json
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using clsCommon;
using clsGlobal;
using clsLang;
using clsLog;
using clsRegister;
using clsWEB;
using SecureUSB;
using SecureUSB.SecureUSBDef;
using Telerik.WinControls.Layouts;
using System.Runtime.InteropServices;




namespace FolderProtect
{
    public partial class frmSecureUSBMain : Telerik.WinControls.UI.RadForm, IMySecureUSBCloseInterface
    {
        /// <summary>
        /// Runs the full creation sequence against the drive whose handle is hUSB. Every failing
        /// step shows an error box and returns at once, leaving bCreateSuccess false. The caller
        /// can only tell success from that flag, because the method returns nothing.
        /// </summary>
        private void StartCreateSecureUSB(IntPtr myHwnd, string szDrive, uint nNormalSize, uint nHiddenSize, ushort EncodeType, ushort HalfEncodeMake, ushort modeType, string szUSBParameter)
        {
            uint nRtn = 0;
            string szMsg = "";

            System.Threading.Thread.Sleep(10);

            //비동기 처리이니까, 프로그램 시작시 생성한 [usb의 핸들값]을 넘겨준다
            //MyFunctions.cs에 있는 함수 사용
            bCreateSuccess = false;

            // Server registration must succeed before anything touches the drive. When it fails,
            // the drive is left exactly as it was and the user is told to check the internet
            // connection.
            if (!RegisterSecureUSBInfo())
            {
                //등록에 실패하면
                szMsg = clsLang.clsLang.msg_usb_check_internet;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            // Passes the handle opened earlier and a zero window handle. On failure, nRtn holds
            // the numeric code that is formatted into the error message.
            if (!refSecureUSB.MyCreateSUSB_Check(hUSB, new IntPtr(0), szDrive, nNormalSize, nHiddenSize, EncodeType, HalfEncodeMake, modeType, ref nRtn))
            {
                szMsg = string.Format(clsLang.clsLang.msg_com_error_01, nRtn);
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            //echo 정보 처리 - Begin //

            StringBuilder s = new StringBuilder(8192);
            // Encrypts the parameter string into a StringBuilder whose initial capacity is 8192
            // characters. The encrypted text, not the plain parameters, is what goes into the
            // hidden area.
            clsCommon.main.EncryptString(szUSBParameter, s, "ENCRYPTION_KEY_PLACEHOLDER");

            // The hidden-area buffer has a fixed size of 7680 bytes. Shorter encoded text leaves
            // the remaining bytes zero. Encoded text longer than the buffer makes GetBytes throw
            // an ArgumentException instead of truncating it, and nothing in this method catches
            // that.
            byte[] bufs = new byte[7680];
            // Encodes the encrypted text as UTF-7, so the bytes written below are in UTF-7 form.
            System.Text.Encoding.UTF7.GetBytes(s.ToString(), 0, s.ToString().Length, bufs, 0);

            uint nRtnSize = 0;
            uint nOffset = 15;    //0+15(echo signature)

            //G_EchoSize 변수에 echo정보 저장 Begin
            if (!refSecureUSB.Writehidden_Check(hUSB, szDrive, bufs, nRtnSize, nOffset))
            {
                // This failure passes a text description to the error format instead of a numeric
                // code, so the message shows that text.
                szMsg = string.Format(clsLang.clsLang.msg_com_error_01, "Fail to write hidden");
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            //for Genuine or Evaluation
            if (!refSecureUSB.WriteHiddenEvaluationGenuine(hUSB, szDrive, clsGlobal.clsGlobal.g_IsGenuine, clsSecureUSB.G_InitialCountForDemo))
            {
                // Reached when storing the genuine flag (g_IsGenuine) or the demo's starting count
                // (G_InitialCountForDemo) in the hidden area fails.
                szMsg = string.Format(clsLang.clsLang.msg_com_error_01, "Fail to write hidden evaluation");
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            //echo 정보 처리 - End //


            //NTFS로 포맷
            uint AllocateSize = 4096;
            // Passed to FormatDrive, so a progress display is requested during formatting.
            bool bShowProgress = true;
            // The hidden-area writes come before the format, and the launcher copy comes after it.
            // A format that fails or is cancelled ends the creation here.
            if (!refCommon.FormatDrive(szDrive, refSecureUSB.G_CreateUSBParameter.USBName, "NTFS", AllocateSize, bShowProgress))
            {
                // By this point the hidden-area writes have already succeeded, so a failed format
                // leaves the drive holding them but without the new volume label and file system.
                szMsg = string.Format(clsLang.clsLang.msg_com_error_01, "Fail to format");
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            //USB SecureUSB파일을 복사
            string sourceDotExe = Application.StartupPath + "\\USBMod\\USBMAIN.exe";
            // The destination is built by plain concatenation, so szDrive must already end with a
            // separator. For example, "E:\" gives "E:\USBMAIN.exe".
            string destinationDotExe = szDrive + "USBMAIN.exe";
            // The launcher comes from the USBMod folder under the program's startup path. If it is
            // missing, the drive is already formatted but gets no launcher, and the user is asked
            // to reinstall.
            if (!File.Exists(sourceDotExe))
            {
                szMsg = clsLang.clsLang.msg_usb_reinstall;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            // An I/O error here throws out of this method instead of showing a message box,
            // because no try block surrounds the copy.
            File.Copy(sourceDotExe, destinationDotExe, true);    //destinationDotExe파일이 있는 경우 항시 덮어씌운다.
            // Checks that the copied file actually exists before the permissions are tightened.
            if (!File.Exists(destinationDotExe))
            {
                szMsg = clsLang.clsLang.msg_usb_cannot_copy;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                return;
            }

            //볼륨 속성에서 모든 권한을 Delete하고, everyone에 대해서만 읽기와 실행권한을 부여한다
            DirectorySecurity dirSec = Directory.GetAccessControl(szDrive);
            // Reads both explicit and inherited rules, with identities resolved to NTAccount
            // names. RemoveAccessRuleAll then strips every rule for each identity it finds.
            foreach (FileSystemAccessRule ace in dirSec.GetAccessRules(true, true, typeof(NTAccount)))
            {
                dirSec.RemoveAccessRuleAll(ace);
            }

            // Adds a single allow rule: Everyone may read and execute. It is inherited by both
            // subfolders and files below the volume root.
            dirSec.AddAccessRule(new FileSystemAccessRule("Everyone",
                FileSystemRights.ReadAndExecute, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                PropagationFlags.None, AccessControlType.Allow));
            // The edited security object only takes effect when it is written back here. Until
            // then, the removals and the addition exist only in memory.
            Directory.SetAccessControl(szDrive, dirSec);


            // The only place the success flag becomes true, after the permission change has been
            // applied without throwing.
            bCreateSuccess = true;
        }


        /// <summary>
        /// Runs before the switch. e.Page is the page being entered, while mainPage.SelectedPage is
        /// still the page being left. The incoming tab is painted solid green, and the outgoing
        /// tab's local overrides are cleared so that it falls back to its normal style.
        /// </summary>
        private void mainPage_SelectedPageChanging(object sender, Telerik.WinControls.UI.RadPageViewCancelEventArgs e)
        {
            e.Page.Item.BackColor = clsGlobal.clsGlobal.g_PageView_BackColor_Green;
            e.Page.Item.DrawFill = true;
            e.Page.Item.GradientStyle = Telerik.WinControls.GradientStyles.Solid;

            // ValueResetFlags.Local removes only values set in code, so theme-supplied values on
            // the tab item stay in effect.
            mainPage.SelectedPage.Item.ResetValue(Telerik.WinControls.UI.RadPageViewPageItem.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            mainPage.SelectedPage.Item.ResetValue(Telerik.WinControls.UI.RadPageViewPageItem.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
            mainPage.SelectedPage.Item.ResetValue(Telerik.WinControls.UI.RadPageViewPageItem.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);

            //mainPage_ChangePassword 진입시 
            if (e.Page == mainPage_ChangePassword)
            {
                //이메일주소 설정
                txtUpdateEMail.Text = clsGlobal.clsGlobal.g_EMail;
                // Each time the password page is entered, both action buttons start disabled and
                // the three password boxes are emptied. Nothing typed on an earlier visit remains.
                cmdUpdateEMail.Enabled = false;
                txtCurPassword.Text = "";
                txtPassword.Text = "";
                txtPasswordConfirm.Text = "";

                // The checkbox is loaded from the stored g_IsSavePasswordToServer setting, not
                // from its previous on-screen state.
                chkSavePassword.Checked = clsGlobal.clsGlobal.g_IsSavePasswordToServer;
                cmdChangePassword.Enabled = false;
            }
        }

        /// <summary>
        /// Runs after the switch. First it puts all eight tab images back to their normal variants,
        /// then it swaps in the "_select" variant for the current page only. The log tab's normal
        /// image is the green one.
        /// </summary>
        private void mainPage_SelectedPageChanged(object sender, EventArgs e)
        {
            mainPage_Intro.Image = Properties.Resources.pv_intro;
            mainPage_Create.Image = Properties.Resources.pv_create_usb;
            mainPage_Release.Image = Properties.Resources.pv_release_usb;
            mainPage_ViewLog.Image = Properties.Resources.pv_log_green;
            mainPage_ChangePassword.Image = Properties.Resources.pv_change_password;
            mainPage_Option.Image = Properties.Resources.pv_option;
            mainPage_Purchase.Image = Properties.Resources.pv_purchase;
            mainPage_Exit.Image = Properties.Resources.pv_exit;

            if (mainPage.SelectedPage == mainPage_Intro)
            {
                mainPage_Intro.Image = Properties.Resources.pv_intro_select;
            }
            else if (mainPage.SelectedPage == mainPage_Create)
            {
                mainPage_Create.Image = Properties.Resources.pv_create_usb_select;
            }
            else if (mainPage.SelectedPage == mainPage_Release)
            {
                mainPage_Release.Image = Properties.Resources.pv_release_usb_select;
            }
            else if (mainPage.SelectedPage == mainPage_ViewLog)
            {
                mainPage_ViewLog.Image = Properties.Resources.pv_log_green_select;
            }
            else if (mainPage.SelectedPage == mainPage_ChangePassword)
            {
                mainPage_ChangePassword.Image = Properties.Resources.pv_change_password_select;
            }
            else if (mainPage.SelectedPage == mainPage_Option)
            {
                mainPage_Option.Image = Properties.Resources.pv_option_select;
            }
            else if (mainPage.SelectedPage == mainPage_Purchase)
            {
                mainPage_Purchase.Image = Properties.Resources.pv_purchase_select;
            }
            else if (mainPage.SelectedPage == mainPage_Exit)
            {
                mainPage_Exit.Image = Properties.Resources.pv_exit_select;
            }


            // The purchase page refreshes the license data every time it is opened. The labels
            // stay hidden until their new text has been set.
            if (mainPage.SelectedPage == mainPage_Purchase)
            {
                lblProductType.Visible = false;
                lblExpireDate.Visible = false;

                // The wait form is shown modelessly, while GetLicense runs synchronously on the UI
                // thread and updates the clsGlobal license fields that are read below.
                WaitForms.WaitForm objFrm = new WaitForm();
                objFrm.Show(this);

                clsRegister.clsRegister refReg = new clsRegister.clsRegister();
                refReg.GetLicense();

                // Closes the wait form once GetLicense has returned, before the labels are filled.
                objFrm.Dispose();


                if (clsGlobal.clsGlobal.g_IsGenuine == true)
                {
                    lblProductType.Text = clsLang.clsLang.msg_product_type_genuine;
                }
                else
                {
                    lblProductType.Text = clsLang.clsLang.msg_product_type_evaluation;
                }

                if (clsGlobal.clsGlobal.g_IsUnlimitedLicense)
                {
                    //언리미트 라이선스인 경우
                    lblExpireDate.Text = clsLang.clsLang.msg_unlimited_license;
                    // With an unlimited license, both purchase buttons are disabled. The else
                    // branch never re-enables them, so they keep whatever state they had before.
                    cmdPurchase.Enabled = false;
                    cmdLicense.Enabled = false;
                }
                else
                {
                    // Shows the remaining count followed by the localized unit. For example, a
                    // g_USBRemainCount of 5 displays "5 " plus msg_times.
                    lblExpireDate.Text = clsGlobal.clsGlobal.g_USBRemainCount.ToString() + " " + clsLang.clsLang.msg_times;
                }

                // The available-count label mirrors the expiry label, so in both cases it shows
                // either the unlimited text or the remaining count.
                lblAvailableCount.Text = lblExpireDate.Text;

                lblProductType.Visible = true;
                lblExpireDate.Visible = true;
            }
        }


        /// <summary>
        /// 이벤트를 캐치한다
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            //WM_DEVICECHANGE는 usb 장치 plug in, plug out시에 발생한다.
            try
            {
                // Only device-change messages are examined. Every other message goes straight on
                // to base.WndProc at the end.
                if (m.Msg == WM_DEVICECHANGE)
                {
                    // While a USB drive is being created, device-change messages return here
                    // before base.WndProc. Drive insertions and removals during creation therefore
                    // never refresh the list.
                    if (bOnMaking)
                    {
                        //생성중에는 무응답
                        return;
                    }

                    // Reads LParam as a volume broadcast structure before checking which event
                    // occurred. Any exception this raises is caught below, logged, and followed by
                    // the normal base.WndProc call.
                    DEV_BROADCAST_VOLUME vol = (DEV_BROADCAST_VOLUME)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_VOLUME));

                    //usb가 새로 시스템에 인식되면 아래 이벤트 발생.
                    if (m.WParam.ToInt32() == DBT_DEVICEARRIVAL)
                    {
                        //USB가 Plug In되었다
                        if (vol.dbcv_devicetype == DBT_DEVTYP_VOLUME)                            {
                            //dbcv_devicetype = 2 DBT_DEVTYP_VOLUME 인경우
                            RefreshDriveList();
                            // Only volume-type arrivals refresh the drive list. Other device types
                            // arriving are ignored.
                            refLog.WriteLogFile("WM_DEVICECHANGE USB inserted", clsLog.main.LogType.Information);
                        }
                    }
                    else if (m.WParam.ToInt32() == DBT_DEVICEREMOVALCOMPLETE)
                    {
                        //USB가 Plug Out되었다
                        if (vol.dbcv_devicetype == DBT_DEVTYP_VOLUME)                            {
                            //dbcv_devicetype = 2 DBT_DEVTYP_VOLUME 인경우
                            RefreshDriveList();
                            // Removal is handled the same way as arrival: volume-type events
                            // refresh the list and write an information log entry.
                            refLog.WriteLogFile("WM_DEVICECHANGE USB ejected", clsLog.main.LogType.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, never rethrown, so a bad message cannot break the
                // form's message loop.
                refLog.WriteLogFile(string.Format("Exception on WndProc (SecureUSB). Message={0}", ex.Message), clsLog.main.LogType.Error);
            }

            // Passes the message to the base form, which Windows Forms needs in order to keep its
            // own message processing working.
            base.WndProc(ref m);
        }


        /// <summary>
        /// Marshal한 structure 를 드라이브 문자열로 반환
        /// </summary>
        /// <param name="mask"></param>
        /// <returns></returns>
        static char DriveMaskToLetter(int mask)
        {
            char letter;
            string drives = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            //1 = A
            //2 = B
            //4 = C...
            int cnt = 0;
            // Counts how many times mask can be halved, which gives the position of its highest
            // set bit. For mask 4, nHalved starts at 2, halves to 1 and then 0, so cnt is 2 and the
            // letter is 'C'. Masks 1 and 0 both give 'A'. With several bits set, the highest one
            // wins, and bit 26 or above gives '?'.
            int nHalved = (mask / 2);
            // Integer division truncates toward zero, so negative masks also reach zero: -1 gives
            // 'A', and int.MinValue runs long enough to give '?'.
            while (nHalved != 0)
            {
                nHalved = nHalved / 2;
                cnt++;
            }

            if (cnt < drives.Length)
                letter = drives[cnt];
            else
                letter = '?';

            return letter;
        }




        /// <summary>
        /// View Log 에서 list 부분의 행을 선택할 때 발생하는 이벤트
        /// </summary>
        private void EnableDisableControls_List()
        {
            // With an empty grid there is no row to act on, so all three log buttons are disabled.
            if (gridViewLog.Rows.Count <= 0)
            {
                cmdHistory.Enabled = false;
                cmdPermission.Enabled = false;
                cmdViewDetail.Enabled = false;
                return;
            }

            // IndexOf returns -1 when CurrentRow is null or not in the grid, and that case is
            // treated the same as an empty grid.
            int rowIndex = this.gridViewLog.Rows.IndexOf(this.gridViewLog.CurrentRow);
            if (rowIndex < 0)
            {
                cmdHistory.Enabled = false;
                cmdPermission.Enabled = false;
                cmdViewDetail.Enabled = false;
                return;
            }
            //사용허용해야 수행 가능
            if ((string)gridViewLog.Rows[rowIndex].Cells[2].Value == "1")
            {
                // Cell 2 is filled from IsUseInternet in cmdSearch_Click. Only a value of "1"
                // enables history and permission.
                cmdHistory.Enabled = true;
                cmdPermission.Enabled = true;
                cmdViewDetail.Enabled = true;
                return;
            }
            else
            {
                // Any other value disables history and permission, but the detail view stays
                // available for any selected row.
                cmdHistory.Enabled = false;
                cmdPermission.Enabled = false;
                cmdViewDetail.Enabled = true;
            }

        }

        /// <summary>
        /// Re-runs the button rules whenever the grid selection moves.
        /// </summary>
        private void gridViewLog_SelectionChanged(object sender, EventArgs e)
        {
            EnableDisableControls_List();
        }

        /// <summary>
        /// sp_ListSecureUSBInfo.asp를 통해 보고된 list 를 가져온다
        /// </summary>
        /// <param name="szSerialNo"></param>
        /// <param name="dwFrom">20170101000000</param>
        /// <param name="dwTo">20170131000000</param>
        /// <returns></returns>
        bool GetListUSB(string szSerialNo, long dwFrom, long dwTo)
        {
            bool bRtn = false;
            // The list is cleared first, so every early return leaves it empty. An exception while
            // reading records leaves behind only the records added before it was thrown.
            gListUSB.Clear();
            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();
            if (!refWEB.IsConnectedToWEB())
            {
                // Returns false without contacting the server when there is no internet
                // connection. No message box is shown on this path; only a log entry is written.
                refLog.WriteLogFile(string.Format("During GetListUSB to Server. -- Not connected internet. return Error_Network"), clsLog.main.LogType.Error);
                return bRtn;
            }

            //GetUtcOffset이거나 GetUtcOffset(DateTime.Now) 이거나 같은 값이다. //TotalHours는 -11.5가 리턴된다. UTC는 -8이라서, -시간에서 -DST시간을 해주어야 한다
            TimeSpan tz = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);

            string szURL = "https://www.dalmeTix.example/prg/sp_ListSecureUSBInfo.asp";
            // The caller passes Unix timestamps from DateTimeToUnixTimeStamp. UTC is the local
            // offset in hours, for example "9" for +09:00 and "5.5" for +05:30, formatted with the
            // current culture's decimal separator.
            string szParam = "SN=" + szSerialNo + "&FD=" + dwFrom.ToString() + "&TD=" + dwTo.ToString() + "&UTC=" + tz.TotalHours.ToString();
            int nTimeOut = 10000;
            string szRtnMessage = "";
            string szErrMsg = "";
            // Uses a 10-second timeout. On failure, szErrMsg holds the text shown to the user; on
            // success, szRtnMessage holds the JSON reply.
            bRtn = refWEB.GetDataFromWEB(szURL, szParam, nTimeOut, ref szRtnMessage, ref szErrMsg);
            if (!bRtn)
            {
                refCommon.ShowMyMessageBox(this, szErrMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile(string.Format("Fail GetListUSB on GetDataFromWEB"), clsLog.main.LogType.Error);
                return bRtn;
            }

            // bRtn is already true at this point, so an empty reply returns true with gListUSB
            // empty, and the search then shows an empty grid.
            if (szRtnMessage.Length == 0)
            {
                refLog.WriteLogFile(string.Format("Return value is blank on sp_ListSecureUSBInfo"), clsLog.main.LogType.Error);
                return bRtn;
            }

            // JSON parse Begin //
            JToken root = JObject.Parse(szRtnMessage);

            // The cast accepts either a JSON number or a numeric string, such as the "0" values
            // the server sends. A missing ErrorCode token makes the cast throw, and
            // cmdSearch_Click catches that.
            if ((int)root.SelectToken("ErrorCode") == 0)
            {
                // Records are flat keys: a three-letter prefix followed by the record index. For
                // example, record 0 is "UNI0", "USB0" and so on, and record 12 is "UNI12".
                // RecordCount decides how many indexes are read.
                int nRecordCount = (int)root.SelectToken("RecordCount");
                for (int i = 0; i < nRecordCount; i++)
                {
                    gListUSB.Add(new GetListUSBType
                    {
                        UniqueNo = (string)root.SelectToken("UNI" + i.ToString()),
                        USBName = (string)root.SelectToken("USB" + i.ToString()),
                        AdminPassword = (string)root.SelectToken("ADP" + i.ToString()),
                        GuestPassword = (string)root.SelectToken("GUP" + i.ToString()),
                        IsUseInternet = (int)root.SelectToken("INI" + i.ToString()),
                        IsExpired = (int)root.SelectToken("ISE" + i.ToString()),
                        IsDestroy = (int)root.SelectToken("DES" + i.ToString()),
                        IsTempDisable = (int)root.SelectToken("ITD" + i.ToString()),
                        IsUseExpireDate = (int)root.SelectToken("ISD" + i.ToString()),
                        ExpireDate_UnixTime = (long)root.SelectToken("EAS" + i.ToString()),
                        IsUseExpireCount = (int)root.SelectToken("IEC" + i.ToString()),
                        ExpireCount = (int)root.SelectToken("ECO" + i.ToString()),
                        UsedCount = (int)root.SelectToken("UCO" + i.ToString()),
                        CreateDate_UnixTime = (long)root.SelectToken("CDT" + i.ToString()),
                        ReleaseDate_UnixTime = (long)root.SelectToken("RDT" + i.ToString()),
                        ReleaseAfterExpired = (int)root.SelectToken("RAE" + i.ToString()),
                        IsReceiveLog = (int)root.SelectToken("IRL" + i.ToString()),
                        IsUseIdleTime = (int)root.SelectToken("IUI" + i.ToString()),
                        IdleTime = (int)root.SelectToken("IDL" + i.ToString()),
                        IsUseLogonCount = (int)root.SelectToken("ILC" + i.ToString()),
                        LogonCount = (int)root.SelectToken("LOC" + i.ToString())
                    });
                }
                // Success means ErrorCode was 0 and every record read without throwing, even when
                // RecordCount is 0.
                return true;
            }

            // Any nonzero ErrorCode ends up here, and the whole reply is written to the log.
            refLog.WriteLogFile(string.Format("Fail GetListUSB on JSON.. ErrorCode=-1. JSON={0}", szRtnMessage), clsLog.main.LogType.Error);
            return false;
        }

        /// <summary>
        /// sp_ListSecureUSBInfo_OneRecord.asp를 통해 보고된 detail 정보를 가져온다
        /// </summary>
        /// <param name="szSerialNo"></param>
        /// <param name="szUniqueNo"></param>
        /// <returns></returns>
        bool GetListUSB_Detail(string szSerialNo, string szUniqueNo)
        {
            bool bRtn = false;
            // Follows the same pattern as GetListUSB, but fills a single entry from named keys
            // instead of indexed ones.
            gListUSB_Detail.Clear();
            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();
            if (!refWEB.IsConnectedToWEB())
            {
                refLog.WriteLogFile(string.Format("During GetListUSB_Detail to Server. -- Not connected internet. return Error_Network"), clsLog.main.LogType.Error);
                return bRtn;
            }

            //GetUtcOffset이거나 GetUtcOffset(DateTime.Now) 이거나 같은 값이다. //TotalHours는 -11.5가 리턴된다. UTC는 -8이라서, -시간에서 -DST시간을 해주어야 한다
            TimeSpan tz = TimeZoneInfo.Local.GetUtcOffset(DateTime.Now);

            string szURL = "https://www.dalmeTix.example/prg/sp_ListSecureUSBInfo_OneRecord.asp";
            // Sends the serial number, the record's unique number and the local UTC offset in
            // hours.
            string szParam = "SN=" + szSerialNo + "&UN=" + szUniqueNo + "&UTC=" + tz.TotalHours.ToString();
            int nTimeOut = 10000;
            string szRtnMessage = "";
            string szErrMsg = "";
            bRtn = refWEB.GetDataFromWEB(szURL, szParam, nTimeOut, ref szRtnMessage, ref szErrMsg);
            if (!bRtn)
            {
                refCommon.ShowMyMessageBox(this, szErrMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile(string.Format("Fail GetListUSB_Detail on GetDataFromWEB"), clsLog.main.LogType.Error);
                return bRtn;
            }

            // As in GetListUSB, bRtn is true here, so an empty reply returns true with
            // gListUSB_Detail empty.
            if (szRtnMessage.Length == 0)
            {
                refLog.WriteLogFile(string.Format("Return value is blank on sp_ListSecureUSBInfo_OneRecord"), clsLog.main.LogType.Error);
                return bRtn;
            }

            // JSON parse Begin //
            JToken root = JObject.Parse(szRtnMessage);

            // On ErrorCode 0, exactly one detail entry is added. A missing or non-numeric field
            // throws while it is being built, and nothing here catches that.
            if ((int)root.SelectToken("ErrorCode") == 0)
            {
                //{"ErrorCode":"0","USBName":"Secret Stick","AdminPassword":"1234","GuestPassword":"5678","IsUseInternet":"1",
                //"IsUseExpireDate":"1","ExpireDate":"1535846400","ExpireRemainDay":"277","IsUseExpireCount":"0","ExpireCount":"3","ExpireRemainCount":"0",
                //"IsReleaseAfterExpired":"0","IsReceiveLog":"1","IsUseIdleTime":"1","IdleTime":"3","IsUseLogonCount":"0","LogonCount":"5",
                //"IsExpired":"0","IsDestroy":"0","IsTempDisable":"0","IsGenuine":"1","CreateDate":"1530921073","ReleaseDate":"0","ReleaseCode":"0"}
                gListUSB_Detail.Add(new GetListUSB_DetailType
                {
                    USBName = (string)root.SelectToken("USBName"),
                    AdminPassword = (string)root.SelectToken("AdminPassword"),
                    GuestPassword = (string)root.SelectToken("GuestPassword"),
                    IsUseInternet = (int)root.SelectToken("IsUseInternet"),
                    IsUseExpireDate = (int)root.SelectToken("IsUseExpireDate"),
                    ExpireDate_UnixTime = (long)root.SelectToken("ExpireDate"),
                    ExpireRemainDay = (int)root.SelectToken("ExpireRemainDay"),
                    IsUseExpireCount = (int)root.SelectToken("IsUseExpireCount"),
                    ExpireCount = (int)root.SelectToken("ExpireCount"),
                    ExpireRemainCount = (int)root.SelectToken("ExpireRemainCount"),
                    IsReleaseAfterExpired = (int)root.SelectToken("IsReleaseAfterExpired"),
                    IsReceiveLog = (int)root.SelectToken("IsReceiveLog"),
                    IsUseIdleTime = (int)root.SelectToken("IsUseIdleTime"),
                    IdleTime = (int)root.SelectToken("IdleTime"),
                    IsUseLogonCount = (int)root.SelectToken("IsUseLogonCount"),
                    LogonCount = (int)root.SelectToken("LogonCount"),
                    IsExpired = (int)root.SelectToken("IsExpired"),
                    IsDestroy = (int)root.SelectToken("IsDestroy"),
                    IsTempDisable = (int)root.SelectToken("IsTempDisable"),
                    IsGenuine = (int)root.SelectToken("IsGenuine"),
                    CreateDate_UnixTime = (long)root.SelectToken("CreateDate"),
                    ReleaseDate_UnixTime = (long)root.SelectToken("ReleaseDate"),
                    ReleaseCode = (int)root.SelectToken("ReleaseCode")
                });
                // Success leaves gListUSB_Detail holding exactly one element.
                return true;
            }

            // Any nonzero ErrorCode ends up here, and the whole reply is logged.
            refLog.WriteLogFile(string.Format("Fail GetListUSB_Detail on JSON.. ErrorCode=-1. JSON={0}", szRtnMessage), clsLog.main.LogType.Error);
            return false;
        }


        /// <summary>
        /// sp_ListSecureUSBDetailInfo.asp를 통해 보고된 history 정보를 가져온다
        /// </summary>
        /// <param name="szSerialNo"></param>
        /// <param name="szUniqueNo"></param>
        /// <returns></returns>
        bool GetListUSB_History(string szSerialNo, string szUniqueNo)
        {
            bool bRtn = false;
            // Cleared first, so any early return leaves the history list empty.
            gListUSB_History.Clear();
            clsWEB.clsWEB refWEB = new clsWEB.clsWEB();
            if (!refWEB.IsConnectedToWEB())
            {
                refLog.WriteLogFile(string.Format("During GetListUSB_History to Server. -- Not connected internet. return Error_Network"), clsLog.main.LogType.Error);
                return bRtn;
            }

            string szURL = "https://www.dalmeTix.example/prg/sp_ListSecureUSBDetailInfo.asp";
            // Unlike the other two requests, this one sends no UTC offset, only the serial number
            // and the unique number.
            string szParam = "SN=" + szSerialNo + "&UN=" + szUniqueNo;
            int nTimeOut = 10000;
            string szRtnMessage = "";
            string szErrMsg = "";
            bRtn = refWEB.GetDataFromWEB(szURL, szParam, nTimeOut, ref szRtnMessage, ref szErrMsg);
            if (!bRtn)
            {
                refCommon.ShowMyMessageBox(this, szErrMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                refLog.WriteLogFile(string.Format("Fail GetListUSB_History on GetDataFromWEB"), clsLog.main.LogType.Error);
                return bRtn;
            }

            // bRtn is true here, so an empty reply returns true with no history rows.
            if (szRtnMessage.Length == 0)
            {
                refLog.WriteLogFile(string.Format("Return value is blank on sp_ListSecureUSBDetailInfo"), clsLog.main.LogType.Error);
                return bRtn;
            }

            // JSON parse Begin //
            JToken root = JObject.Parse(szRtnMessage);

            if ((int)root.SelectToken("ErrorCode") == 0)
            {
                int nRecordCount = (int)root.SelectToken("RecordCount");
                for (int i = 0; i < nRecordCount; i++)
                {
                    // History records use the same indexed-key scheme: record 0 reads "TRD0",
                    // "STS0" and so on, up to RecordCount - 1.
                    gListUSB_History.Add(new GetListUSB_HistoryType
                    {
                        TransDate_UnixTime = (long)root.SelectToken("TRD" + i.ToString()),
                        StatusCode = (int)root.SelectToken("STS" + i.ToString()),
                        SubCode = (int)root.SelectToken("SUB" + i.ToString()),
                        ComputerName = (string)root.SelectToken("COM" + i.ToString()),
                        UserName = (string)root.SelectToken("USR" + i.ToString()),
                        Country = (string)root.SelectToken("CON" + i.ToString()),
                        Region = (string)root.SelectToken("REG" + i.ToString()),
                        City = (string)root.SelectToken("CIT" + i.ToString()),
                        Zip = (string)root.SelectToken("ZIP" + i.ToString()),
                        Latitude = (string)root.SelectToken("LAT" + i.ToString()),
                        Longitude = (string)root.SelectToken("LON" + i.ToString())
                    });
                }
                // Success means ErrorCode was 0 and every history record read without throwing.
                return true;
            }

            // Any nonzero ErrorCode ends up here, and the whole reply is logged.
            refLog.WriteLogFile(string.Format("Fail GetListUSB_History on JSON.. ErrorCode=-1. JSON={0}", szRtnMessage), clsLog.main.LogType.Error);
            return false;
        }



        private void EnableDisable_Search(bool bEnabled)
        {
            // Locks or unlocks the date pickers and the search button together, so no second
            // search can start while one is running.
            dateFrom.Enabled = bEnabled;
            dateTo.Enabled = bEnabled;
            cmdSearch.Enabled = bEnabled;

            // All three row buttons first follow bEnabled. When enabling, the row rules below then
            // override this, so an empty grid or unselected row keeps them disabled.
            cmdHistory.Enabled = bEnabled;
            cmdPermission.Enabled = bEnabled;
            cmdViewDetail.Enabled = bEnabled;
            if (bEnabled)
            {
                //Search_Click중에 다시 true로 되면, line 없은 List에서도 버튼이 enabled 되므로..
                EnableDisableControls_List();
            }


            // Lets the new enabled or disabled states paint before the caller's blocking web call
            // starts.
            Application.DoEvents();
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            string szMsg;

            //from, to의 시작은 당일 00시 0분 0초, 끝은 당일 23시 59분 59초로 설정한다
            DateTime dtFrom = new DateTime(dateFrom.Value.Year, dateFrom.Value.Month, dateFrom.Value.Day, 0, 0, 0, DateTimeKind.Local);
            // Widens the range to whole local days. Picking the same day for both gives 00:00:00
            // to 23:59:59 on that day.
            DateTime dtTo = new DateTime(dateTo.Value.Year, dateTo.Value.Month, dateTo.Value.Day, 23, 59, 59, DateTimeKind.Local);

            long dwFrom = refCommon.DateTimeToUnixTimeStamp(dtFrom);
            long dwTo = refCommon.DateTimeToUnixTimeStamp(dtTo);

            // Catches a start date later than the end date before anything is sent to the server.
            if (dwFrom > dwTo)
            {
                //날짜 지정이 잘못된 경우
                szMsg = clsLang.clsLang.msg_log_check_duration;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            TimeSpan day = dtTo - dtFrom;
            // Days drops the time part, so the widest accepted span is 366 calendar days. For
            // example, January 1 to the next January 1 is 365 days and 23:59:59, so Days is 365
            // and it passes; one day more gives 366 and is rejected.
            if (day.Days > 365)
            {
                //최대 365일까지임.
                szMsg = clsLang.clsLang.msg_log_view_range + "\n\n" + clsLang.clsLang.msg_log_check_duration;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                return;
            }

            WaitForm objFrm = new WaitForm();
            objFrm.Show(this);
            Application.UseWaitCursor = true;
            // Shows the wait form and wait cursor, then pumps messages so they appear before the
            // blocking request runs.
            Application.DoEvents();

            //gridViewLog를 clear한다
            gridViewLog.Rows.Clear();
            // The grid is emptied before the request, so a failed search leaves it blank instead
            // of showing the previous results.
            gridViewLog.ClearSelection();
            // Disables the controls for the length of the request, which also stops the search
            // button from being pressed again.
            EnableDisable_Search(false);


            //DB로 부터 Log 리스트를 가져온다
            bool bListed = false;
            try
            {
                // Runs synchronously on the UI thread, so the form only responds to the user
                // through the DoEvents calls.
                bListed = GetListUSB(clsGlobal.clsGlobal.g_SerialNo, dwFrom, dwTo);
            }
            catch (Exception ex)
            {
                // A malformed reply, or a record without one of its numbers, fails the search.
                refLog.WriteLogFile(string.Format("Exception on GetListUSB. Message={0}", ex.Message), clsLog.main.LogType.Error);
            }

            // On failure, the wait form and wait cursor are removed before the error box appears,
            // and the controls are re-enabled before returning.
            if (!bListed)
            {
                objFrm.Dispose();
                Application.UseWaitCursor = false;
                szMsg = clsLang.clsLang.msg_log_fail_to_get_data;
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);

                EnableDisable_Search(true);
                return;
            }

            // Batches all the row additions into a single grid refresh.
            gridViewLog.BeginUpdate();

            foreach (var item in gListUSB)
            {
                Bitmap imgUseInternet = null;
                Bitmap imgExpired = null;
                Bitmap imgDestroy = null;
                Bitmap imgTempDisable = null;
                Bitmap imgReceiveLog = null;

                // An image cell stays null unless its flag is exactly 1, so other values show as
                // blank cells.
                if (item.IsUseInternet == 1)
                {
                    imgUseInternet = Properties.Resources.Checked;
                }
                if (item.IsExpired == 1)
                {
                    imgExpired = Properties.Resources.expired;
                }
                if (item.IsDestroy == 1)
                {
                    // A destroy request with a nonzero release time shows as finished; with no
                    // release time it shows as still pending.
                    if (item.ReleaseDate_UnixTime != 0)
                    {
                        imgDestroy = Properties.Resources.Release_Finished;
                    }
                    else
                    {
                        imgDestroy = Properties.Resources.Release_Request;
                    }
                }
                if (item.IsTempDisable == 1)
                {
                    // Temporary disable reuses the expired image.
                    imgTempDisable = Properties.Resources.expired;
                }
                if (item.IsReceiveLog == 1)
                {
                    imgReceiveLog = Properties.Resources.Checked;
                }

                long expireCount = item.ExpireCount;
                long usedCount = -1;
                // -1 marks a count that should be hidden. With IsUseExpireCount 0 and an
                // ExpireCount of 3, both count cells are blank. With IsUseExpireCount 1, an
                // ExpireCount of 3 and a UsedCount of 1, the cells show "3" and "1".
                if (item.IsUseExpireCount == 1)
                {
                    usedCount = item.UsedCount;
                }
                else
                {
                    expireCount = -1;
                    usedCount = -1;
                }

                // The values are added by position, so their order must match the grid's columns.
                // Position 2 is IsUseInternet, which EnableDisableControls_List reads. Zero
                // timestamps become null, leaving those date cells empty.
                gridViewLog.Rows.Add(
                                    item.UniqueNo,
                                    item.USBName,
                                    item.IsUseInternet,
                                    imgUseInternet,
                                    item.IsDestroy,
                                    imgDestroy,
                                    item.IsTempDisable,
                                    imgTempDisable,
                                    item.IsExpired,
                                    imgExpired,
                                    item.IsUseExpireDate,
                                    item.ExpireDate_UnixTime != 0 ? refCommon.UnixTimeStampToDay(item.ExpireDate_UnixTime).ToString() : null,
                                    item.IsUseExpireCount,
                                    expireCount >= 0 ? expireCount.ToString() : null,
                                    usedCount >= 0 ? usedCount.ToString() : null,
                                    item.IsReceiveLog,
                                    imgReceiveLog,
                                    item.CreateDate_UnixTime != 0 ? refCommon.UnixTimeStampToDateTime(item.CreateDate_UnixTime).ToString() : null,
                                    item.ReleaseDate_UnixTime != 0 ? refCommon.UnixTimeStampToDateTime(item.ReleaseDate_UnixTime).ToString() : null,
                                    item.AdminPassword,
                                    item.GuestPassword,
                                    item.ReleaseAfterExpired,
                                    item.IsUseIdleTime,
                                    item.IdleTime,
                                    item.IsUseLogonCount,
                                    item.LogonCount
                    );
            }

            gridViewLog.EndUpdate();

            //listview의 첫번째는 선택해주자(최신 날짜가 첫번째에 놓여짐)
            if (gridViewLog.Rows.Count > 0)
            {
                // Makes the first row current when the grid has rows, so the row-button rules
                // below have a row to check.
                gridViewLog.CurrentRow = gridViewLog.Rows[0];
            }


            objFrm.Dispose();
            Application.UseWaitCursor = false;
            // Re-enabling runs EnableDisableControls_List, so the row buttons reflect the row that
            // was just made current.
            EnableDisable_Search(true);
        }
    }
}
