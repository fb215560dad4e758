// The main window's server-backed pages and timers against the vendor-server
// stand-in, each run through the window's handlers; the stick records are put on the server
// with the request that the create wizard sends.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FolderProtect;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Telerik.WinControls.UI;
using Xunit;

/// <summary>
/// Each test posts its stick records, drives frmSecureUSBMain's handlers directly through H, then
/// asserts on the server's request record, today's log or the globals. The constructor sets a
/// checked, genuine registration for SN and the e-mail that the Detail test expects to see.
/// </summary>
public class ServerPagesTests : IDisposable
{
    /// <summary>
    /// The serial of every posted record, and the one the registration retry must send.
    /// </summary>
    const string SN = "SN-PAGES-1";

    public ServerPagesTests()
    {
        Env.Reset();
        clsGlobal.clsGlobal.g_SerialNo = SN;
        clsGlobal.clsGlobal.g_EMail = "old@example.org";
        clsGlobal.clsGlobal.g_IsCheckedRegister = true;
        clsGlobal.clsGlobal.g_IsGenuine = true;
        clsGlobal.clsGlobal.g_IsUnlimitedLicense = false;
        clsGlobal.clsGlobal.g_Link_LicenseKey = "";
        clsGlobal.clsGlobal.g_USBRemainCount = 3;
        new clsGlobal.clsGlobal().GetProductVersion();
    }

    public void Dispose()
    {
        // Undoes the offline setting and the Language test's switch to Korean.
        RegistrationTests.Offline(false);
        clsLang.clsLang.SetLanguage("en");
    }

    static void Stick(string szUniqueNo, string szName, string szMore = "")
    {
        // Posts admin password adm and guest password gst, which the Permission and Detail tests
        // read back; szMore must start with & to append fields.
        Env.Call("/prg/sp_SetSecureUSBInfo.asp", "SN=" + SN + "&UN=" + szUniqueNo + "&USBName=" + szName + "&AP=adm&GP=gst&IsUseInternet=1" + szMore);
    }

    static List<JToken> Requests(string szPage)
    {
        // Keeps only the params of requests whose path ends in the page name plus ".asp", so a
        // test can count one page's calls or read one call's fields.
        return Env.Call("/test/requests")["requests"].Where(r => ((string)r["path"]).EndsWith(szPage + ".asp")).Select(r => r["params"]).ToList();
    }

    static string Log()
    {
        // Today's log, where the tests look for the window's "Open ... page" lines.
        return File.ReadAllText(Path.Combine(clsGlobal.clsGlobal.g_ProgramDataProdFolder, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log"));
    }

    /// <summary>
    /// Runs the main window through the steps, then closes it.
    /// </summary>
    static void Window(params Ui.Step[] steps)
    {
        // The appended closing step lets Application.Run return; without it show() would block and
        // Ui.Run would never finish.
        Ui.Run(() => Application.Run(new frmSecureUSBMain()), steps.Concat(new[] { On(f => f.Close()) }).ToArray());
    }

    static Ui.Step On(Action<frmSecureUSBMain> act) { return Ui.On(act); }

    /// <summary>
    /// Invokes a private handler with the window as sender and empty event arguments.
    /// </summary>
    static void H(Form f, string szHandler) { Ui.Call(f, szHandler, f, EventArgs.Empty); }

    static T G<T>(object f, string szName) { return Ui.Get<T>(f, szName); }

    /// <summary>
    /// Offsets in days from today; Dates(f, -30, -1) searches from thirty days ago up to yesterday.
    /// </summary>
    static void Dates(Form f, int nFrom, int nTo)
    {
        G<RadDateTimePicker>(f, "dateFrom").Value = DateTime.Today.AddDays(nFrom);
        G<RadDateTimePicker>(f, "dateTo").Value = DateTime.Today.AddDays(nTo);
    }

    /// <summary>
    /// Cells holding no string come out as null.
    /// </summary>
    static string[] Column(Form f, string szGrid, int nColumn)
    {
        return G<RadGridView>(f, szGrid).Rows.Select(r => r.Cells[nColumn].Value as string).ToArray();
    }

    /// <summary>
    /// Searches the log of the last month and selects its row of the stick.
    /// </summary>
    static void Select(Form f, string szUniqueNo)
    {
        H(f, "cmdSearch_Click");
        RadGridView grid = G<RadGridView>(f, "gridViewLog");
        // First throws when the search returned no row for the stick, which fails the step.
        grid.CurrentRow = grid.Rows.First(r => r.Cells[0].Value as string == szUniqueNo);
    }

    [Fact]
    public void ViewLog_RangeOfYearFindsNewestFirst_WrongRangesWarn_ServerDownGivesSearchBack()
    {
        // Both records are posted today, Beta after Alpha.
        Stick("U1", "Alpha");
        Stick("U2", "Beta");
        var texts = new List<string>();
        string[] names = null, pastNames = null;
        string szCurrent = null;
        bool bBack = false;
        // Each search that warns leaves a message open, so its step ends there and the next step
        // answers it.
        Window(
            On(f =>
            {
                // A range of 365 days up to today includes both records.
                Dates(f, -365, 0);
                H(f, "cmdSearch_Click");
                names = Column(f, "gridViewLog", 1);
                // After the search the first, newest row is selected.
                szCurrent = G<RadGridView>(f, "gridViewLog").CurrentRow.Cells[1].Value as string;
                // Thirty days up to yesterday excludes both of today's records, so the grid
                // empties.
                Dates(f, -30, -1);
                H(f, "cmdSearch_Click");
                pastNames = Column(f, "gridViewLog", 1);
                // A start after the end raises the duration warning.
                Dates(f, 0, -1);
                H(f, "cmdSearch_Click");
            }),
            Ui.Answer("cmdOK", texts),
            On(f => { Dates(f, -366, 0); H(f, "cmdSearch_Click"); }), Ui.Answer("cmdOK", texts),
            On(f => { Dates(f, 0, 0); RegistrationTests.Offline(true); H(f, "cmdSearch_Click"); }), Ui.Answer("cmdOK", texts),
            On(f => bBack = new[] { "dateFrom", "dateTo", "cmdSearch" }.All(s => G<Control>(f, s).Enabled)));

        Assert.Equal(new[] { "Beta", "Alpha" }, names);
        Assert.Equal("Beta", szCurrent);
        Assert.Empty(pastNames);
        // The 366-day range gets the range message and the duration warning joined by a blank
        // line; the offline search gets the fetch failure.
        Assert.Equal(new[] { clsLang.clsLang.msg_log_check_duration, clsLang.clsLang.msg_log_view_range + "\n\n" + clsLang.clsLang.msg_log_check_duration,
            clsLang.clsLang.msg_log_fail_to_get_data }, texts);
        // After the failed fetch the date pickers and search button are enabled again.
        Assert.True(bBack);
    }

    [Fact]
    public void History_FillsGrid_DoubleClickOnMapColumnOpensMap()
    {
        // The location fields sent with the record come back in the history row.
        Stick("U1", "Alpha", "&COM=PC-1&USR=kim&CON=KR&CIT=Seoul&LAT=37.56&LON=126.97");
        string[] row = null;
        bool bShown = false;
        Window(On(f =>
        {
            Select(f, "U1");
            H(f, "cmdHistory_Click");
            bShown = G<Panel>(f, "panSub").Visible;
            RadGridView grid = G<RadGridView>(f, "gridViewLogHistory");
            // Every cell as text; ?. keeps empty cells from throwing.
            row = Enumerable.Range(0, grid.Columns.Count).Select(i => grid.Rows[0].Cells[i].Value?.ToString()).ToArray();
            // As a user's double click on the map cell arrives from the grid's table
            Ui.Call(G<DataGridView>(grid, "table"), "OnCellDoubleClick", new DataGridViewCellEventArgs(7, 0));
            H(f, "cmdSubOK_Click");
        }));

        Assert.True(bShown);
        // From the fourth column on: the COM, USR, CON, CIT, LAT and LON values in that order,
        // with an empty cell after CON and after CIT.
        Assert.Equal(new[] { "PC-1", "kim", "KR", "", "Seoul", "", "37.56", "126.97" }, row.Skip(3));
        // The double click logs a map URL built from the row's LAT and LON.
        Assert.Contains("Open map page https://www.google.com/maps?q=37.56,126.97", Log());
    }

    [Fact]
    public void Permission_ShowsSettings_OKSendsChangesListShowsThem_NoLongerUseDisablesOthers()
    {
        // IsExpCnt=1 and EC=5 come back as a ticked chkExpireCount_Modify with spin value 5.
        Stick("U1", "Alpha", "&IsExpCnt=1&EC=5");
        var texts = new List<string>();
        object[] shown = null;
        string[] names = null;
        bool[] destroyed = null, restored = null;
        // The nine controls that ticking chkIsDestroy_Modify disables and unticking enables again.
        string[] others = { "txtAdminPassword_Modify", "txtGuestPassword_Modify", "chkExpireDate_Modify", "chkExpireCount_Modify", "intExpireCount_Modify",
            "chkIdleTime_Modify", "chkLogOnCount_Modify", "chkIsReceiveLog_Modify", "chkIsTempDisable_Modify" };
        Window(
            On(f =>
            {
                Select(f, "U1");
                H(f, "cmdPermission_Click");
                // The panel as loaded: visible, name Alpha, admin password adm, count ticked with
                // 5, idle unticked.
                shown = new object[] { G<Panel>(f, "panModify").Visible, G<Control>(f, "txtUSBName_Modify").Text, G<Control>(f, "txtAdminPassword_Modify").Text,
                    G<CheckBox>(f, "chkExpireCount_Modify").Checked, G<RadSpinEditor>(f, "intExpireCount_Modify").Value, G<CheckBox>(f, "chkIdleTime_Modify").Checked };
                G<Control>(f, "txtUSBName_Modify").Text = "Gamma";
                G<CheckBox>(f, "chkIdleTime_Modify").Checked = true;
                G<RadSpinEditor>(f, "intIdleTime_Modify").Value = 7;
                // Sends the new name and idle time; a message then confirms the change.
                H(f, "cmdOK_Modify_Click");
            }),
            Ui.Answer("cmdOK", texts),
            On(f =>
            {
                // Read after the change: the grid now lists the stick by its new name.
                names = Column(f, "gridViewLog", 1);
                Select(f, "U1");
                H(f, "cmdPermission_Click");
                G<CheckBox>(f, "chkIsDestroy_Modify").Checked = true;
                destroyed = others.Select(s => G<Control>(f, s).Enabled).ToArray();
                G<CheckBox>(f, "chkIsDestroy_Modify").Checked = false;
                restored = others.Select(s => G<Control>(f, s).Enabled).ToArray();
                H(f, "cmdCancel_Modify_Click");
            }));

        // 5m because the spin editor's Value is a decimal and object arrays compare by Equals, so
        // an int 5 would not match.
        Assert.Equal(new object[] { true, "Alpha", "adm", true, 5m, false }, shown);
        Assert.Equal(new[] { clsLang.clsLang.msg_main_change_done }, texts);
        Assert.Equal(new[] { "Gamma" }, names);
        JToken sent = Requests("sp_ChangeSecureUSBInfo").Single();
        // Unchanged fields go out as loaded, such as IsExpCnt 1 and EC 5, beside the edited name
        // and idle time.
        Assert.Equal(new[] { "Gamma", "1", "7", "1", "5", "0" }, new[] { "USBName", "IsUseIdleTime", "IT", "IsExpCnt", "EC", "IsDestroy" }.Select(s => (string)sent[s]));
        Assert.All(destroyed, Assert.False);
        Assert.Equal(new[] { true, true, true, true, true, true, true, true, true }, restored);
    }

    [Fact]
    public void Detail_ReadOnlyRecordAcrossThreeStepsWithPrevAndNext()
    {
        // IsExpLogon=0 with LC=9: the switched-off count is expected to show empty, as the "[]"
        // below checks.
        Stick("U1", "Alpha", "&IsExpCnt=1&EC=5&ISLOG=1&IsExpIdle=1&IT=3&IsExpLogon=0&LC=9");
        var steps = new List<string>();
        bool bReadOnly = false, bFixed = false;
        Window(On(f =>
        {
            Select(f, "U1");
            H(f, "cmdViewDetail_Click");
            // Names the visible step panel and whether Prev and Next are enabled, e.g.
            // "pan00_Detail prev=False next=True" on the first step.
            Func<string> step = () => string.Join(",", new[] { "pan00_Detail", "pan01_Detail", "pan02_Detail" }.Where(s => G<Control>(f, s).Visible))
                + " prev=" + G<Control>(f, "cmdPrev_Detail").Enabled + " next=" + G<Control>(f, "cmdNext_Detail").Enabled;
            steps.Add(step() + " " + G<Control>(f, "txtAdminPassword_Detail").Text + "/" + G<Control>(f, "txtGuestPassword_Detail").Text);
            bReadOnly = G<TextBoxBase>(f, "txtAdminPassword_Detail").ReadOnly;
            H(f, "cmdNext_Detail_Click");
            // Step two shows the count 5, and txtReceiveEMail_Detail holds the g_EMail set by the
            // constructor.
            steps.Add(step() + " " + G<Control>(f, "intExpireCount_Detail").Text + " " + G<Control>(f, "txtReceiveEMail_Detail").Text);
            CheckBox chk = G<CheckBox>(f, "chkExpireCount_Detail");
            // Raises the click a mouse would; the box stays ticked, because the detail view is
            // read-only.
            Ui.Call(chk, "OnClick", EventArgs.Empty);
            bFixed = chk.Checked;
            H(f, "cmdNext_Detail_Click");
            // The brackets make the empty logon-count text visible in the step string.
            steps.Add(step() + " " + G<Control>(f, "intIdleTime_Detail").Text + " [" + G<Control>(f, "intLogOnCount_Detail").Text + "]");
            // Prev from the last step returns to the second, with both buttons enabled.
            H(f, "cmdPrev_Detail_Click");
            steps.Add(step());
            H(f, "cmdCancel_Detail_Click");
        }));

        Assert.Equal(new[] { "pan00_Detail prev=False next=True adm/gst", "pan01_Detail prev=True next=True 5 old@example.org",
            "pan02_Detail prev=True next=False 3 []", "pan01_Detail prev=True next=True" }, steps);
        Assert.True(bReadOnly);
        Assert.True(bFixed);
    }

    [Fact]
    public void ChangePassword_WrongCurrentAndMismatchWarn_NewPasswordTrimmedAndStoredForUninstaller_SentOnlyWhenTicked()
    {
        // Stores "old", encrypted, as the current password before the window starts.
        new clsSQLite.clsSQLite().SetPassword(new clsCommon.main().EncryptString("old"));
        var texts = new List<string>();
        int nSentUnticked = -1;
        // Each step opens the password page, fills current, new and confirm, sets the save tick,
        // then clicks change.
        Func<string, string, string, bool, Ui.Step> type = (szCur, szNew, szConfirm, bSave) => On(f =>
        {
            G<RadPageView>(f, "mainPage").SelectedPage = G<RadPageViewPage>(f, "mainPage_ChangePassword");
            G<Control>(f, "txtCurPassword").Text = szCur;
            G<Control>(f, "txtPassword").Text = szNew;
            G<Control>(f, "txtPasswordConfirm").Text = szConfirm;
            G<CheckBox>(f, "chkSavePassword").Checked = bSave;
            H(f, "cmdChangePassword_Click");
        });
        // A wrong current password; a mismatched confirmation; a good change without the tick;
        // then "new1 " as current and " new2" as new, which match only once trimmed.
        Window(type("bad", "new1", "new1", true), Ui.Answer("cmdOK", texts),
            type("old", "new1", "new2", true), Ui.Answer("cmdOK", texts),
            type("old", "new1", "new1", false), Ui.Answer("cmdOK", texts),
            On(f => nSentUnticked = Requests("sp_SetPassword").Count),
            type("new1 ", " new2", " new2", true), Ui.Answer("cmdOK", texts));

        Assert.Equal(new[] { clsLang.clsLang.msg_com_wrong_password, clsLang.clsLang.msg_main_password_mismatch,
            clsLang.clsLang.msg_main_password_changed, clsLang.clsLang.msg_main_password_changed }, texts);
        // The unticked change is accepted but sends no sp_SetPassword request.
        Assert.Equal(0, nSentUnticked);
        // Only the ticked change reached the server, with the new password trimmed.
        Assert.Equal("new2", (string)Requests("sp_SetPassword").Single()["PW"]);
        Ui.Run(() => new frmUninstall().ShowDialog(), Ui.On<frmUninstall>(f =>
        {
            // The uninstaller is given the new password with its leading space, and the code it
            // leaves is checked.
            Ui.Get<TextBox>(f, "txtPassword").Text = " new2";
            Ui.Click(f, "cmdOK");
        }));
        Assert.Equal(0, clsGlobal.clsGlobal.g_UninstallCode);
    }

    [Fact]
    public void UpdateEMail_InvalidWarns_ValidUpdatesGlobalAndServer()
    {
        var texts = new List<string>();
        Func<string, Ui.Step> type = szEMail => On(f =>
        {
            G<RadPageView>(f, "mainPage").SelectedPage = G<RadPageViewPage>(f, "mainPage_ChangePassword");
            G<Control>(f, "txtUpdateEMail").Text = szEMail;
            H(f, "cmdUpdateEMail_Click");
        });
        // An address without @ is refused; a valid one is confirmed.
        Window(type("new.example.org"), Ui.Answer("cmdOK", texts), type("new@example.org"), Ui.Answer("cmdOK", texts));

        Assert.Equal(new[] { clsLang.clsLang.msg_input_email_correctly, clsLang.clsLang.msg_main_email_updated }, texts);
        Assert.Equal("new@example.org", clsGlobal.clsGlobal.g_EMail);
        // The valid address reaches both the global and a single sp_UpdateEMail request.
        Assert.Equal("new@example.org", (string)Requests("sp_UpdateEMail").Single()["EM"]);
    }

    [Fact]
    public void Language_OtherOneRecaptionsWindowAndLicencePanel_KeptForNextStart()
    {
        string[] captions = null;
        Window(On(f =>
        {
            // Index 1 of the language list is the one stored below as "ko".
            G<RadDropDownList>(f, "cboLanguage").SelectedIndex = 1;
            // Read right after the switch: the tab, the search button, and the licence panel's
            // caption and button.
            captions = new[] { "mainPage_Create", "cmdSearch", "lblLicMessage", "cmdLicenseOK" }.Select(s => G<Control>(f, s).Text).ToArray();
        }));

        // The tab's Korean caption is written out; the others are clsLang fields, read after the
        // switch.
        Assert.Equal(new[] { "보안 USB 만들기", clsLang.clsLang.msg_main_search, clsLang.clsLang.msg_register_licensekey_serialno, clsLang.clsLang.msg_register }, captions);
        // The chosen language is written to the current user's registry.
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\SecureUSB"))
            Assert.Equal("ko", key.GetValue("Language"));
    }

    [Fact]
    public void Purchase_ShowsLicenceState_PurchaseAndVisitOpenURLs_LicencePanelKeyRefused()
    {
        var texts = new List<string>();
        string[] state = null;
        bool bPanel = false, bBack = false;
        Window(
            On(f =>
            {
                G<RadPageView>(f, "mainPage").SelectedPage = G<RadPageViewPage>(f, "mainPage_Purchase");
                state = new[] { "lblProductType", "lblExpireDate", "lblAvailableCount" }.Select(s => G<Control>(f, s).Text).ToArray();
                // Both handlers write "Open ... page" lines to today's log, asserted below.
                H(f, "cmdPurchase_Click");
                H(f, "linkMainPage_Click");
                H(f, "cmdLicense_Click");
                bPanel = G<Panel>(f, "panLicense").Visible;
                // Typed in lower case; it reaches the server upper-cased.
                G<RadMaskedEditBox>(f, "txtLicenseKey").Text = "abcde-12345";
                H(f, "cmdLicenseOK_Click");
            }),
            Ui.Answer("cmdOK", texts),
            On(f => { H(f, "cmdLicenseCancel_Click"); bBack = G<Panel>(f, "panMain").Visible; }));

        // The licence stand-in refuses the serial: no licence, no creations left.
        string szNone = "0 " + clsLang.clsLang.msg_times;
        Assert.Equal(new[] { clsLang.clsLang.msg_product_type_evaluation, szNone, szNone }, state);
        Assert.Contains("Open purchase page " + clsCommon.main.szPurchaseURL, Log());
        Assert.Contains("Open main page https://www.dalmeTix.com", Log());
        // The licence panel opened, and Cancel brought back panMain.
        Assert.True(bPanel && bBack);
        Assert.Equal(new[] { clsLang.clsLang.msg_register_wrong_licensekey }, texts);
        Assert.Equal("ABCDE-12345", (string)Requests("sp_LinkLicenseKey").Single()["LK"]);
    }

    [Fact]
    public void Exit_CloseBoxIgnoredOverPanel_KeysDoWhatButtonsDo_OKCloses()
    {
        // One record, so Select finds a row to open the sub-panels from.
        Stick("U1", "Alpha");
        var open = new List<string>();
        bool bClosed = false;
        Action<frmSecureUSBMain, Keys> key = (f, k) =>
        {
            Ui.Call(f, "frmSecureUSBMain_KeyDown", f, new KeyEventArgs(k));
            // After each key, the names of the visible panels joined by commas.
            open.Add(string.Join(",", new[] { "panMain", "panSub", "panDetail", "panModify", "panLicense" }.Where(s => G<Panel>(f, s).Visible)));
        };
        Ui.Run(() =>
        {
            var frm = new frmSecureUSBMain();
            // Subscribed before Run, so only a real close of the window sets it.
            frm.FormClosed += (s, e) => bClosed = true;
            Application.Run(frm);
        }, On(f =>
        {
            // With panLicense open, Close is ignored: the window stays, and Escape then returns to
            // panMain.
            H(f, "cmdLicense_Click");
            f.Close();
            key(f, Keys.Escape);
            Select(f, "U1");
            // Each of the three sub-panels is opened from the selected row and shut with Escape.
            foreach (string szOpen in new[] { "cmdHistory_Click", "cmdViewDetail_Click", "cmdPermission_Click" })
            {
                H(f, szOpen);
                key(f, Keys.Escape);
            }
            // A row the window did not put there; after F5 refreshes the list, it is gone,
            // recorded as "0".
            G<RadGridView>(f, "gridCreate").Rows.Add("Z:\\");
            key(f, Keys.F5);
            open.Add(G<RadGridView>(f, "gridCreate").Rows.Count(r => r.Cells[0].Value as string == "Z:\\").ToString());
            G<RadPageView>(f, "mainPage").SelectedPage = G<RadPageViewPage>(f, "mainPage_Exit");
            // The Exit page's close button, unlike the close box, ends the window and so sets
            // bClosed.
            H(f, "cmdClose_Click");
        }));

        // Five keys, each ending on panMain, then the count of Z:\ rows after F5.
        Assert.Equal(new[] { "panMain", "panMain", "panMain", "panMain", "panMain", "0" }, open);
        Assert.True(bClosed);
    }

    [Fact]
    public void NewVersion_AskedOnFirstTickAndHourly_NewerOneShownWithDownload()
    {
        var texts = new List<string>();
        int nAsked = -1;
        bool bDownload = false;
        Window(
            On(f =>
            {
                // The first tick asks the server at once, and no message follows, as the version
                // is not newer yet.
                H(f, "tmrVersionUp_Tick");
                // From now on the server reports a newer version and a download link.
                Env.Call("/test/set", "VERSION=99.1.0.0&DOWNLOADURL=http://127.0.0.1/new");
                // Ticks 2 to 60 make no request, so the count stays 1.
                for (int i = 0; i < 59; i++)
                    H(f, "tmrVersionUp_Tick");
                nAsked = Requests("sp_GetVersion").Count;
                // Tick 61 asks again, gets the newer version and shows the message, which the next
                // step answers.
                H(f, "tmrVersionUp_Tick");
            }),
            Ui.On<frmMessage>(f => { bDownload = G<Control>(f, "cmdDownload").Visible; texts.Add(G<Control>(f, "lblTitle").Text); Ui.Click(f, "cmdOK"); }),
            On(f => texts.Add(G<Timer>(f, "tmrVersionUp").Enabled.ToString())));

        Assert.Equal(1, nAsked);
        // The message names the new version, and the version timer is off afterwards.
        Assert.Equal(new[] { string.Format(clsLang.clsLang.msg_main_new_version, "99.1.0.0"), "False" }, texts);
        Assert.True(bDownload);
    }

    [Fact]
    public void RegistrationRetriedEverySixtiethTick_UntilChecked()
    {
        clsGlobal.clsGlobal.g_IsCheckedRegister = false;
        var asked = new List<int>();
        bool bStopped = false;
        Window(On(f =>
        {
            // Ticks 1 to 121 with the registration still unchecked.
            for (int i = 1; i <= 121; i++)
            {
                H(f, "tmrCheckRegisterUntilSuccess_Tick");
                // The counts at ticks 59, 60, 119 and 120 are 0, 1, 1 and 2: a request goes out at
                // tick 60 and at tick 120.
                if (i == 59 || i == 60 || i == 119 || i == 120)
                    asked.Add(Requests("sp_CheckRegister").Count);
            }
            // Once the registration is checked, the next tick stops the timer.
            clsGlobal.clsGlobal.g_IsCheckedRegister = true;
            H(f, "tmrCheckRegisterUntilSuccess_Tick");
            bStopped = !G<Timer>(f, "tmrCheckRegisterUntilSuccess").Enabled;
        }));

        Assert.Equal(new[] { 0, 1, 1, 2 }, asked);
        Assert.True(bStopped);
        // The request carries the g_SerialNo set in the constructor.
        Assert.Equal(SN, (string)Requests("sp_CheckRegister")[0]["SN"]);
    }
}
