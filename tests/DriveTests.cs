// The main window's drive pages (lists, create, to genuine, release) on sticks made here:
// bind-mounted temporary folders holding the device stand-in's marker (stubs/SUSBInt), so the
// tests run as root.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using FolderProtect;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Xunit;

public class DriveTests
{
    /// <summary>
    /// The serial set as the program's own in the constructor. MakeSecure writes it into sticks by
    /// default, and the purchase and count calls use it.
    /// </summary>
    const string SN = "SN-DRIVE-1";
    /// <summary>
    /// The device class is created by reflection from the product assembly. It is static, so it is
    /// shared by every test in the class.
    /// </summary>
    static readonly object Device = Activator.CreateInstance(typeof(frmSecureUSBMain).Assembly.GetType("SecureUSB.clsSecureUSB"));
    /// <summary>
    /// The library handle is loaded once and passed as the first argument to every device call
    /// below.
    /// </summary>
    static readonly IntPtr hUSB = (IntPtr)Ui.Call(Device, "LoadUSBLibrary_Check", "SUSBInt.dll");

    public DriveTests()
    {
        Env.Reset();
        // Release compares a stick's stored serial with this one, so the default MakeSecure serial
        // makes a stick count as this program's.
        clsGlobal.clsGlobal.g_SerialNo = SN;
        clsGlobal.clsGlobal.g_IsCheckedRegister = true;
        clsGlobal.clsGlobal.g_IsGenuine = true;
        clsGlobal.clsGlobal.g_IsUnlimitedLicense = false;
    }

    /// <summary>
    /// A USB stick: a temporary folder with the marker and a visible file, bind-mounted under /mnt.
    /// </summary>
    sealed class Stick : IDisposable
    {
        /// <summary>
        /// A counter shared by all sticks. Together with the process id it keeps mount points
        /// distinct within and across runs.
        /// </summary>
        static int n;
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "susb-" + Guid.NewGuid().ToString("N"));
        public readonly string Mount = "/mnt/susb-test-" + Process.GetCurrentProcess().Id + "-" + ++n;
        /// <summary>
        /// Grid rows are matched on this exact text, trailing slash included, so Row and Select
        /// would find no row for Mount alone.
        /// </summary>
        public string Drive => Mount + "/";
        /// <summary>
        /// Set only by AddBusyFolder. Unmount uses it to know whether an inner mount has to come
        /// off first.
        /// </summary>
        string szBusySource;

        public Stick()
        {
            Directory.CreateDirectory(Dir);
            // The marker file that marks the folder as a stick. visible.txt is checked later to
            // tell whether creation formatted the stick.
            File.WriteAllText(Path.Combine(Dir, ".susb_stick"), "");
            File.WriteAllText(Path.Combine(Dir, "visible.txt"), "data");
            Directory.CreateDirectory(Mount);
            // With SetLastError, the assert message carries the errno of a failed mount, for
            // example when the test does not run as root.
            Assert.True(mount(Dir, Mount, null, 4096 /* MS_BIND */, IntPtr.Zero) == 0, "mount " + Marshal.GetLastWin32Error());
        }

        /// <summary>
        /// A folder on the stick that is in use (a mount point), which the format tool cannot remove.
        /// </summary>
        public void AddBusyFolder()
        {
            // The source folder lies next to Dir rather than inside it. Dir's recursive delete in
            // Dispose then never reaches it.
            szBusySource = Dir + "-busy";
            Directory.CreateDirectory(szBusySource);
            Directory.CreateDirectory(Path.Combine(Mount, "busy"));
            // Binding a second folder onto Mount/busy makes it a mount point, and a directory that
            // is a mount point cannot be removed while mounted.
            Assert.True(mount(szBusySource, Path.Combine(Mount, "busy"), null, 4096 /* MS_BIND */, IntPtr.Zero) == 0, "mount " + Marshal.GetLastWin32Error());
        }

        public void Unmount()
        {
            // Unmount may run twice, first from a test and then from Dispose. It returns once the
            // mount folder is gone.
            if (!Directory.Exists(Mount))
                return;
            if (szBusySource != null)
            {
                // The inner mount must come off first, because the outer umount fails while a
                // mount below it is still in use.
                Assert.True(umount(Path.Combine(Mount, "busy")) == 0, "umount " + Marshal.GetLastWin32Error());
                // After its umount the busy source folder is empty again, so the non-recursive
                // delete works.
                Directory.Delete(szBusySource);
            }
            Assert.True(umount(Mount) == 0, "umount " + Marshal.GetLastWin32Error());
            Directory.Delete(Mount);
        }

        public void Dispose()
        {
            Unmount();
            // Dir is deleted only after Unmount. Deleting first would remove the files through the
            // still-mounted view as well.
            Directory.Delete(Dir, true);
        }

        // libc's calls, so that no process is started for each stick.
        [DllImport("libc", SetLastError = true)]
        static extern int mount(string source, string target, string type, ulong flags, IntPtr data);
        /// <summary>
        /// umount returns 0 on success. The asserts that use it read errno through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("libc", SetLastError = true)]
        static extern int umount(string target);
    }

    /// <summary>
    /// Makes a stick secure through the device library, as a stick made by serial szSerial.
    /// </summary>
    static void MakeSecure(Stick stick, uint nNormalMB, bool bGenuine, string szSerial = SN)
    {
        // nNormalMB is the size the grids later show as normal capacity, for example "10 MB". The
        // other arguments are passed as the program passes them.
        Assert.True((bool)Ui.Call(Device, "MyCreateSUSB_Check", hUSB, IntPtr.Zero, stick.Drive, nNormalMB, 3u, (ushort)2, (ushort)0, (ushort)1, 0u));
        var enc = new StringBuilder(8192);
        // The stick's identity is encrypted as tab-ended key=value pairs. The unique number is "U"
        // plus the size, so sticks of different sizes get different numbers.
        clsCommon.main.EncryptString("USBSerialNo=" + szSerial + "\tUSBUniqueNo=U" + nNormalMB + "\t", enc, "ENCRYPTION_KEY_PLACEHOLDER");
        byte[] buf = new byte[7680];
        // The encrypted text is encoded as UTF-7 into the fixed buffer. The rest of the buffer
        // stays zero before it is written to the stick's hidden area.
        Encoding.UTF7.GetBytes(enc.ToString(), 0, enc.Length, buf, 0);
        Assert.True((bool)Ui.Call(Device, "Writehidden_Check", hUSB, stick.Drive, buf, 0u, 15u));
        // 100 is the remaining count that Evaluation later reports, as in "evaluation/100". A
        // genuine stick reads as "genuine/0".
        Assert.True((bool)Ui.Call(Device, "WriteHiddenEvaluationGenuine", hUSB, stick.Drive, bGenuine, 100L));
    }

    static bool IsSecure(Stick stick)
    {
        return (bool)Ui.Call(Device, "IsSecureUSB_Check", hUSB, stick.Drive, 0u, 0u, 0u);
    }

    /// <summary>
    /// The stick's evaluation flag and remaining count, as "evaluation/100" or "genuine/0".
    /// </summary>
    static string Evaluation(Stick stick)
    {
        // The call writes its by-reference results back into this array. args[2] becomes the
        // evaluation flag and args[3] the remaining count.
        object[] args = { hUSB, stick.Drive, false, 0L };
        Assert.True((bool)Ui.Call(Device, "IsEvaluationVersion", args));
        return ((bool)args[2] ? "evaluation/" : "genuine/") + args[3];
    }

    static string[] Drives(frmSecureUSBMain f, string szGrid)
    {
        // Only rows whose drive starts with this prefix are kept, so other drives on the machine
        // do not change the lists being compared.
        return Ui.Get<RadGridView>(f, szGrid).Rows.Select(r => (string)r.Cells["Drive"].Value).Where(d => d.StartsWith("/mnt/susb-test-")).ToArray();
    }

    static GridViewRowInfo Row(frmSecureUSBMain f, string szGrid, Stick stick)
    {
        // Single throws if the stick has no row or has two, so a missing stick fails the test
        // here.
        return Ui.Get<RadGridView>(f, szGrid).Rows.Single(r => (string)r.Cells["Drive"].Value == stick.Drive);
    }

    static object[] Values(GridViewRowInfo row)
    {
        // Cells are returned by column index. The tests read index 1, indexes 2 to 5, and 7 and 8,
        // the latter being the normal and secure capacities.
        return Enumerable.Range(0, row.Cells.Count).Select(i => row.Cells[i].Value).ToArray();
    }

    static void Select(frmSecureUSBMain f, string szGrid, Stick stick)
    {
        // The page handlers act on the grid's current row, so a row is selected before each
        // handler is called.
        Ui.Get<RadGridView>(f, szGrid).CurrentRow = Row(f, szGrid, stick);
    }

    static void Handler(frmSecureUSBMain f, string szHandler)
    {
        // Handlers are called by name with the form as sender, the same way a button click would
        // reach them.
        Ui.Call(f, szHandler, f, EventArgs.Empty);
    }

    static void Open(params Ui.Step[] steps)
    {
        Ui.Run(() =>
        {
            // The window runs in its own message loop. f.Close in the last step ends
            // Application.Run, and with it Ui.Run.
            var frm = new frmSecureUSBMain();
            // After the window's own refusal while the wizard is open: a failed step still ends it.
            frm.FormClosing += (s, e) => e.Cancel = false;
            Application.Run(frm);
        }, steps);
    }

    [Fact]
    public void DriveList_NormalAndSecureSticksOnTheirPages_RefreshDropsUnmounted_CapacitySortsBySize()
    {
        using (Stick normal = new Stick(), eval = new Stick(), genuine = new Stick())
        {
            // 10 MB and 9 MB are chosen because they sort differently as text and as numbers.
            MakeSecure(eval, 10, false);
            MakeSecure(genuine, 9, true);
            string[] create = null, release = null, sortCreate = null, sortRelease = null, afterRefresh = null;
            object[] normalRow = null, evalRow = null, genuineRow = null;
            Open(Ui.On<frmSecureUSBMain>(f =>
            {
                create = Drives(f, "gridCreate");
                release = Drives(f, "gridRelease");
                normalRow = Values(Row(f, "gridCreate", normal));
                evalRow = Values(Row(f, "gridRelease", eval));
                genuineRow = Values(Row(f, "gridCreate", genuine));
                // As text "10 MB" sorts before "9 MB"
                foreach (string szGrid in new[] { "gridCreate", "gridRelease" })
                    Ui.Get<RadGridView>(f, szGrid).SortDescriptors.Add(new SortDescriptor("NormalCapacity", ListSortDirection.Ascending));
                // This reads the grid's private "shown" list, which holds the rows in displayed
                // order after sorting. Only the two secure sticks are kept.
                Func<string, string[]> shown = g => Ui.Get<List<GridViewRowInfo>>(Ui.Get<RadGridView>(f, g), "shown")
                    .Select(r => (string)r.Cells["Drive"].Value).Where(d => d == eval.Drive || d == genuine.Drive).ToArray();
                sortCreate = shown("gridCreate");
                sortRelease = shown("gridRelease");
                // The normal stick is unmounted while the window is open, so the refresh has to
                // drop its row.
                normal.Unmount();
                Handler(f, "cmdRefresh_Click");
                afterRefresh = Drives(f, "gridCreate");
                f.Close();
            }));

            Assert.Equal(new[] { normal.Drive, eval.Drive, genuine.Drive }.OrderBy(d => d), create.OrderBy(d => d));
            Assert.Equal(new[] { eval.Drive, genuine.Drive }.OrderBy(d => d), release.OrderBy(d => d));
            // A normal stick has nothing in cell 1, and its zero flags and empty count follow at
            // cells 2 to 5.
            Assert.Null(normalRow[1]);
            Assert.Equal(new object[] { "0", "0", "0", "" }, normalRow.Skip(2).Take(4));
            // The capacity is formatted as a number with one optional decimal and MB or GB, for
            // example "14.5 GB".
            Assert.Matches(@"^\d+(\.\d)? [MG]B$", (string)normalRow[7]);
            Assert.Equal("", normalRow[8]);
            Assert.NotNull(evalRow[1]);
            // The evaluation stick shows its flags set and its remaining count of 100 from
            // MakeSecure.
            Assert.Equal(new object[] { "1", "1", "0", "100" }, evalRow.Skip(2).Take(4));
            Assert.Equal("10 MB", evalRow[7]);
            Assert.Matches(@"^\d+(\.\d)? [MG]B$", (string)evalRow[8]);
            Assert.Equal(new object[] { "1", "0", "0", "", "9 MB" }, genuineRow.Skip(2).Take(4).Concat(genuineRow.Skip(7).Take(1)));
            // genuine (9 MB) before eval (10 MB) on both pages shows a numeric sort. A text sort
            // would give the reverse.
            Assert.Equal(new[] { genuine.Drive, eval.Drive }, sortCreate);
            Assert.Equal(new[] { genuine.Drive, eval.Drive }, sortRelease);
            Assert.Equal(new[] { eval.Drive, genuine.Drive }.OrderBy(d => d), afterRefresh.OrderBy(d => d));
        }
    }

    [Fact]
    public void CreateWizard_ChecksWarnAndStayOnTheirStep_CancelAsksFirst()
    {
        using (Stick stick = new Stick())
        {
            var texts = new List<string>();
            var steps = new List<int>();
            bool bWizardAfterNo = false, bMainAfterYes = false;
            Action<frmSecureUSBMain, string, string> type = (f, szField, szText) => Ui.Get<Control>(f, szField).Text = szText;
            // Each step records the wizard's panel index, does its work and presses Next once
            // more.
            Func<Action<frmSecureUSBMain>, Ui.Step> step = act => Ui.On<frmSecureUSBMain>(f =>
            {
                steps.Add(Ui.Get<int>(f, "curPanelIndex"));
                act(f);
                // The Next at the end of each step triggers the next check's warning, which the
                // following Answer takes.
                Handler(f, "cmdNext_Click");
            });
            Open(Ui.On<frmSecureUSBMain>(f =>
                {
                    Select(f, "gridCreate", stick);
                    Handler(f, "cmdCreate_Click");
                    // Next with no name raises the first warning, msg_usb_input_secure_usb_name.
                    Handler(f, "cmdNext_Click");
                }), Ui.Answer("cmdOK", texts),
                step(f =>
                {
                    // Trace: the name moves the wizard from panel 0 to panel 1. The trailing Next
                    // then warns about the empty admin password, so this step records 0 and the
                    // next one records 1.
                    type(f, "txtUSBName", "Office");
                    Handler(f, "cmdNext_Click");
                }), Ui.Answer("cmdOK", texts),
                step(f => type(f, "txtAdminPassword", "admin")), Ui.Answer("cmdOK", texts),
                step(f =>
                {
                    type(f, "txtGuestPassword", "guest");
                    // With the guest password set, this Next moves to panel 2. There the empty
                    // address and then the malformed one each warn, so both later steps record 2.
                    Handler(f, "cmdNext_Click");
                    Ui.Get<CheckBox>(f, "chkIsNeedInternet").Checked = true;
                    Ui.Get<CheckBox>(f, "chkIsReceiveLog").Checked = true;
                    type(f, "txtReceiveEMail", "");
                }), Ui.Answer("cmdOK", texts),
                step(f => type(f, "txtReceiveEMail", "not-an-address")), Ui.Answer("cmdOK", texts),
                Ui.On<frmSecureUSBMain>(f =>
                {
                    steps.Add(Ui.Get<int>(f, "curPanelIndex"));
                    // Cancel asks first. Answering No must leave panCreate showing, and answering
                    // Yes must return to panMain.
                    Handler(f, "cmdCancel_Click");
                }), Ui.Answer("cmdNo", texts),
                Ui.On<frmSecureUSBMain>(f =>
                {
                    bWizardAfterNo = Ui.Get<Panel>(f, "panCreate").Visible;
                    Handler(f, "cmdCancel_Click");
                }), Ui.Answer("cmdYes", texts),
                Ui.On<frmSecureUSBMain>(f =>
                {
                    bMainAfterYes = Ui.Get<Panel>(f, "panMain").Visible && !Ui.Get<Panel>(f, "panCreate").Visible;
                    f.Close();
                }));

            Assert.Equal(new[] { clsLang.clsLang.msg_usb_input_secure_usb_name, clsLang.clsLang.msg_usb_input_admin_password,
                clsLang.clsLang.msg_usb_input_guest_password, clsLang.clsLang.msg_doc_input_email, clsLang.clsLang.msg_input_email_correctly,
                clsLang.clsLang.msg_usb_cancel_create, clsLang.clsLang.msg_usb_cancel_create }, texts);
            Assert.Equal(new[] { 0, 1, 1, 2, 2 }, steps);
            Assert.True(bWizardAfterNo);
            Assert.True(bMainAfterYes);
            // The wizard never reached its last step, so the stick is still not secure.
            Assert.False(IsSecure(stick));
        }
    }

    /// <summary>
    /// StartCreateSecureUSB copies the launcher from beside the running exe (here the test runner).
    /// </summary>
    static void PlaceLauncher()
    {
        // Application.StartupPath is the test runner's folder here, so the launcher is copied into
        // a USBMod folder beside it.
        string szLauncher = Path.Combine(Application.StartupPath, "USBMod", "USBMAIN.exe");
        Directory.CreateDirectory(Path.GetDirectoryName(szLauncher));
        File.Copy(Path.Combine(Env.Root, "tests/bin/USBMod/USBMAIN.exe"), szLauncher, true);
    }

    [Fact]
    public void Create_WithoutCount_ShowsPurchaseAndLeavesStick_WithCount_MakesSecureStick()
    {
        clsGlobal.clsGlobal.g_IsGenuine = false;
        PlaceLauncher();
        using (Stick stick = new Stick())
        {
            var texts = new List<string>();
            bool bSecureBefore = true, bFileBefore = false;
            int nStep = -1;
            string szRequestsBefore = null, szUniqueNo = null;
            Open(Ui.On<frmSecureUSBMain>(f =>
                {
                    Select(f, "gridCreate", stick);
                    Handler(f, "cmdCreate_Click");
                    Ui.Get<Control>(f, "txtUSBName").Text = "Office";
                    Handler(f, "cmdNext_Click");
                    Ui.Get<Control>(f, "txtAdminPassword").Text = "admin";
                    Ui.Get<Control>(f, "txtGuestPassword").Text = "guest";
                    // Four more Next presses walk the wizard to its last step, which with no
                    // purchased count shows the purchase message (step index 4).
                    for (int i = 0; i < 4; i++)
                        Handler(f, "cmdNext_Click");
                }), Ui.Answer("cmdOK", texts),
                Ui.On<frmSecureUSBMain>(f =>
                {
                    nStep = Ui.Get<int>(f, "curPanelIndex");
                    bSecureBefore = IsSecure(stick);
                    bFileBefore = File.Exists(Path.Combine(stick.Mount, "visible.txt"));
                    // The server's request log is taken before the purchase, to show that the
                    // refused attempt sent nothing to sp_SetSecureUSBInfo.
                    szRequestsBefore = Env.Call("/test/requests").ToString();
                    // One count is bought for this serial, so the same last step can now go on and
                    // create the stick.
                    Env.Call("/test/purchase", "SN=" + SN + "&COUNT=1");
                    // The last step again: the create thread makes the stick up to its last step,
                    // the Windows ACL, which throws under mono, so the creation is told as failed.
                    Handler(f, "cmdNext_Click");
                }), Ui.Answer("cmdOK", texts),
                Ui.On<frmSecureUSBMain>(f =>
                {
                    // The unique number the creation used is read from the device object. It is
                    // then matched against the server request and the number stored on the stick.
                    object param = Ui.Get<object>(Ui.Get<object>(f, "refSecureUSB"), "G_CreateUSBParameter");
                    szUniqueNo = (string)param.GetType().GetField("USBUniqueNo").GetValue(param);
                    f.Close();
                }));

            Assert.Equal(new[] { clsLang.clsLang.msg_usb_please_purchase, clsLang.clsLang.msg_usb_fail_to_create + "\n\n" + clsLang.clsLang.msg_usb_insert_retry }, texts);
            Assert.Equal(4, nStep);
            Assert.False(bSecureBefore);
            Assert.True(bFileBefore);
            Assert.DoesNotContain("sp_SetSecureUSBInfo", szRequestsBefore);
            // The server must have received the stick's unique number and name with GE set to "0".
            Assert.Contains(Env.Call("/test/requests")["requests"], r => (string)r["path"] == "/prg/sp_SetSecureUSBInfo.asp"
                && (string)r["params"]["UN"] == szUniqueNo && (string)r["params"]["USBName"] == "Office" && (string)r["params"]["GE"] == "0");
            Assert.True(IsSecure(stick));
            object[] args = { hUSB, stick.Drive, "", "" };
            Ui.Call(Device, "GetUSBSerialNoFromUSBSector", args);
            Assert.Equal(new object[] { SN, szUniqueNo }, args.Skip(2));
            Assert.Equal("evaluation/100", Evaluation(stick));
            // visible.txt is gone, so the stick was formatted, and the label and launcher were
            // written afterwards.
            Assert.False(File.Exists(Path.Combine(stick.Mount, "visible.txt")));
            Assert.Equal("Office", File.ReadAllText(Path.Combine(stick.Mount, ".susb_label")).Trim());
            Assert.True(File.Exists(Path.Combine(stick.Mount, "USBMAIN.exe")));
        }
    }

    [Fact]
    public void Create_FormatFails_ToldAndStopsBeforeTheLauncherCopy()
    {
        PlaceLauncher();
        using (Stick stick = new Stick())
        {
            // The busy mount point makes the format step fail, which is the case this test covers.
            stick.AddBusyFolder();
            var texts = new List<string>();
            bool bSuccess = true;
            Open(Ui.On<frmSecureUSBMain>(f =>
                {
                    // The parameters that the wizard's last step fills in
                    object usb = Ui.Get<object>(f, "refSecureUSB");
                    FieldInfo field = usb.GetType().GetField("G_CreateUSBParameter");
                    object param = field.GetValue(usb);
                    param.GetType().GetField("USBSerialNo").SetValue(param, SN);
                    param.GetType().GetField("USBUniqueNo").SetValue(param, "FORMAT0001");
                    foreach (string szField in new[] { "USBName", "AdminPassword", "GuestPassword" })
                        param.GetType().GetField(szField).SetValue(param, "Office");
                    // Setting members on the object from GetValue and then storing it back works
                    // whether the field holds a struct or a class.
                    field.SetValue(usb, param);
                    // The create routine is called directly with the filled parameters, without
                    // going through the wizard.
                    Ui.Call(f, "StartCreateSecureUSB", IntPtr.Zero, stick.Drive, 6u, 3u, (ushort)2, (ushort)0, (ushort)1, "USBSerialNo=" + SN + "\tUSBUniqueNo=FORMAT0001\t");
                    bSuccess = Ui.Get<bool>(f, "bCreateSuccess");
                    f.Close();
                }), Ui.Answer("cmdOK", texts));

            // Only the format error is shown. No later step adds a message of its own.
            Assert.Equal(new[] { string.Format(clsLang.clsLang.msg_com_error_01, "Fail to format") }, texts);
            Assert.False(bSuccess);
            // No launcher on the stick shows that creation stopped before the copy.
            Assert.False(File.Exists(Path.Combine(stick.Mount, "USBMAIN.exe")));
        }
    }

    [Fact]
    public void ToGenuine_WithoutCount_ShowsPurchaseAndChangesNothing_WithCount_SpendsOneAndMarksGenuine()
    {
        using (Stick stick = new Stick())
        {
            // The stick starts as evaluation with a remaining count of 100.
            MakeSecure(stick, 6, false);
            var texts = new List<string>();
            string szBefore = null;
            object szFlagAfter = null;
            Action<frmSecureUSBMain> toGenuine = f =>
            {
                Select(f, "gridCreate", stick);
                Handler(f, "cmdToGenuine_Click");
            };
            // Without a count, the Yes to the confirmation leads only to the purchase message, and
            // the stick stays unchanged.
            Open(Ui.On<frmSecureUSBMain>(toGenuine), Ui.Answer("cmdYes", texts), Ui.Answer("cmdOK", texts),
                Ui.On<frmSecureUSBMain>(f =>
                {
                    szBefore = Evaluation(stick);
                    // After one count is bought, the same action runs again and this time ends
                    // with the done message.
                    Env.Call("/test/purchase", "SN=" + SN + "&COUNT=1");
                    toGenuine(f);
                }), Ui.Answer("cmdYes", texts), Ui.Answer("cmdOK", texts),
                Ui.On<frmSecureUSBMain>(f =>
                {
                    szFlagAfter = Row(f, "gridCreate", stick).Cells["IsEvaluation"].Value;
                    f.Close();
                }));

            string szConfirm = string.Format(clsLang.clsLang.msg_main_togenuine_confirm, stick.Drive);
            Assert.Equal(new[] { szConfirm, clsLang.clsLang.msg_usb_please_purchase, szConfirm, clsLang.clsLang.msg_main_togenuine_done }, texts);
            Assert.Equal("evaluation/100", szBefore);
            Assert.Equal("genuine/0", Evaluation(stick));
            Assert.Equal("0", szFlagAfter);
            // The server now reports no remaining count and one used, so the change cost exactly
            // one count.
            Assert.Equal(new[] { 0, 1 }, new[] { "USBRemainCount", "USBUsedCount" }.Select(k => (int)Env.Call("/prg/sp_GetAvailableUSBCount.asp", "SN=" + SN)[k]));
        }
    }

    [Fact]
    public void Release_AsksThenMakesStickNormal_RefreshesLists_StickOfOtherSerialRefused()
    {
        using (Stick mine = new Stick(), other = new Stick())
        {
            MakeSecure(mine, 6, true);
            // This stick carries another serial, so releasing it must be refused.
            MakeSecure(other, 7, true, "SN-OTHER");
            var texts = new List<string>();
            bool bSecureAfterNo = false;
            string[] release = null;
            object szCreateSecure = null;
            Action<frmSecureUSBMain, Stick> releaseStick = (f, stick) =>
            {
                Select(f, "gridRelease", stick);
                Handler(f, "cmdRelease_Click");
            };
            // The refusal is a single OK message naming the other serial. No confirmation is
            // asked.
            Open(Ui.On<frmSecureUSBMain>(f => releaseStick(f, other)), Ui.Answer("cmdOK", texts),
                Ui.On<frmSecureUSBMain>(f => releaseStick(f, mine)), Ui.Answer("cmdNo", texts),
                Ui.On<frmSecureUSBMain>(f =>
                {
                    // Answering No to the confirmation must leave the stick secure.
                    bSecureAfterNo = IsSecure(mine);
                    releaseStick(f, mine);
                }), Ui.Answer("cmdYes", texts), Ui.Answer("cmdOK", texts),
                Ui.On<frmSecureUSBMain>(f =>
                {
                    release = Drives(f, "gridRelease");
                    szCreateSecure = Row(f, "gridCreate", mine).Cells["IsSecure"].Value;
                    f.Close();
                }));

            string szConfirm = string.Format(clsLang.clsLang.msg_main_release_confirm, mine.Drive);
            Assert.Equal(new[] { string.Format(clsLang.clsLang.msg_main_release_other_serial, "SN-OTHER"), szConfirm, szConfirm, clsLang.clsLang.msg_main_released }, texts);
            Assert.True(bSecureAfterNo);
            Assert.False(IsSecure(mine));
            Assert.True(IsSecure(other));
            // After the release and refresh, only the other serial's stick is left on the release
            // page.
            Assert.Equal(new[] { other.Drive }, release);
            // The same stick stays on the create page but shows as not secure.
            Assert.Equal("0", szCreateSecure);
        }
    }
}

