// The registration and licence dialogs against the vendor-server stand-in, which refuses
// every serial and key; offline runs point the programs' config at a closed port.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FolderProtect;
using Telerik.WinControls.UI;
using Xunit;

/// <summary>
/// Each test starts from the constructor's reset and ends in Dispose, because the clsGlobal flags
/// are static and a value one test leaves would otherwise reach the next test's dialogs.
/// </summary>
public class RegistrationTests : IDisposable
{
    /// <summary>
    /// Four groups of five letters; the tests type it in lower case and expect it to reach the
    /// server upper-cased as SN.
    /// </summary>
    const string szSerial = "ABCDE-FGHIJ-KLMNO-PQRST";

    public RegistrationTests()
    {
        Env.Reset();
        // Starts each test against the reachable server, whatever setting a test of either class
        // left.
        Offline(false);
        // Clears the registration and licence flags the dialogs read and set; g_SerialNo is set
        // only by the tests that need it.
        clsGlobal.clsGlobal.g_IsCheckedRegister = false;
        clsGlobal.clsGlobal.g_IsGenuine = false;
        clsGlobal.clsGlobal.g_IsExpired = false;
        clsGlobal.clsGlobal.g_IsUnlimitedLicense = false;
        clsGlobal.clsGlobal.g_Link_LicenseKey = "";
    }

    /// <summary>
    /// xUnit calls Dispose after each test, also after a failed assertion, so a test that went
    /// offline never leaves the next one offline.
    /// </summary>
    public void Dispose() { Offline(false); }

    /// <summary>
    /// Points the vendor-server setting at a closed port, or back, in the settings mono has loaded
    /// (its AppSettings are rebuilt from them on every read).
    /// </summary>
    internal static void Offline(bool bOn)
    {
        // Writes through ConfigurationManager.AppSettings would be lost, since that collection is
        // rebuilt from this Configuration on each read.
        object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
        var cfg = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(system);
        // With bOn the program's vendor calls go to a closed loopback port and fail as network
        // errors; otherwise they go back to Env.Server.
        cfg.AppSettings.Settings["VendorServer"].Value = bOn ? "http://127.0.0.1:9" : Env.Server;
    }

    /// <summary>
    /// Matched by substring: Newtonsoft writes each pair as "key": "value", which is why the
    /// assertions spell out that spacing.
    /// </summary>
    static string Requests() { return Env.Call("/test/requests").ToString(); }

    /// <summary>
    /// Any message the click raises needs its own following Ui.Answer step.
    /// </summary>
    static Ui.Step Enter<TForm>(string szBox, string szText, string szButton) where TForm : Form
    {
        return Ui.On<TForm>(f =>
        {
            Ui.Get<RadMaskedEditBox>(f, szBox).Text = szText;
            Ui.Click(f, szButton);
        });
    }

    [Fact]
    public void RegisterInitial_NoSerialIssued_ShortAndWrongSerialStay_ForgottenSerialAsked_CancelOnYes()
    {
        var texts = new List<string>();
        string szSilentSerial = null;
        bool bOpenAfterNo = false;
        var frm = new frmRegisterInitial("", "");
        // The forgotten-serial link opens frmGetSerialNo, whose OK sends the e-mail and reports
        // the refusal; then a short serial, a lower-case full serial, Cancel answered No, and
        // Cancel answered Yes.
        Ui.Run(() => frm.ShowDialog(),
            Ui.On<frmRegisterInitial>(f => Ui.Call(f, "linkForgotSerialNo_Click", f, EventArgs.Empty)),
            Ui.On<frmGetSerialNo>(f => { Ui.Get<TextBox>(f, "txtEMail").Text = "user@example.org"; Ui.Click(f, "cmdOK"); }),
            Ui.Answer("cmdOK", texts),
            Ui.On<frmGetSerialNo>(f => Ui.Click(f, "cmdCancel")),
            Ui.On<frmRegisterInitial>(f => szSilentSerial = Ui.Get<RadMaskedEditBox>(f, "txtSerialNo").Value.ToString()),
            Enter<frmRegisterInitial>("txtSerialNo", "ABCDE-FGH", "cmdOK"), Ui.Answer("cmdOK", texts),
            Enter<frmRegisterInitial>("txtSerialNo", szSerial.ToLower(), "cmdOK"), Ui.Answer("cmdOK", texts),
            Ui.On<frmRegisterInitial>(f => Ui.Click(f, "cmdCancel")), Ui.Answer("cmdNo", texts),
            Ui.On<frmRegisterInitial>(f => { bOpenAfterNo = f.Visible; Ui.Click(f, "cmdCancel"); }), Ui.Answer("cmdYes", texts));

        // The serial box is still empty after the refused request.
        Assert.Equal("", szSilentSerial);
        // The refused e-mail request, the short serial, the wrong full serial, then the cancel
        // question twice.
        Assert.Equal(new[] { clsLang.clsLang.msg_serialno_not_sent, clsLang.clsLang.msg_register_input_serialno,
            clsLang.clsLang.msg_register_wrong_serialno, clsLang.clsLang.msg_register_cancel, clsLang.clsLang.msg_register_cancel }, texts);
        // Answering No leaves the dialog open for another try.
        Assert.True(bOpenAfterNo);
        Assert.Equal(DialogResult.Cancel, frm.DialogResult);
        Assert.False(clsGlobal.clsGlobal.g_IsCheckedRegister);
        Assert.Equal("", clsGlobal.clsGlobal.g_SerialNo);
        string szRequests = Requests();
        // The lower-case serial arrived upper-cased.
        Assert.Contains("sp_CreateSerialNo", szRequests);
        Assert.Contains("\"EM\": \"user@example.org\"", szRequests);
        Assert.Contains("\"SN\": \"" + szSerial + "\"", szRequests);
        Assert.Empty(Env.Call("/test/outbox")["mails"]);
    }

    [Fact]
    public void RegisterInitial_Branches_NeedActivationChecksPreviousSerialAsDemo_OfflineSerialAndEMailFail()
    {
        // With "NeedActivation" the serial of the registry is checked before any input, as demo.
        clsGlobal.clsGlobal.g_SerialNo = szSerial;
        var texts = new List<string>();
        // Two messages come before any input: the wrong-serial refusal, then the already-used
        // notice formatted with that serial.
        Ui.Run(() => new frmRegisterInitial("NeedActivation", szSerial).ShowDialog(),
            Ui.Answer("cmdOK", texts), Ui.Answer("cmdOK", texts),
            Ui.On<frmRegisterInitial>(f => Ui.Call(f, "linkGetSerialNo_Click", f, EventArgs.Empty)), Ui.Answer("cmdOK", texts),
            Ui.On<frmRegisterInitial>(f => f.Close()));
        Assert.Equal(new[] { clsLang.clsLang.msg_register_wrong_serialno, string.Format(clsLang.clsLang.msg_already_used_serialno, szSerial),
            clsLang.clsLang.msg_register_serialno_not_issued }, texts);
        // The check of the stored serial went to the server flagged as demo.
        Assert.Contains("\"DEMO\": \"1\"", Requests());

        // Offline: the check and the forgotten-serial request tell of the network; a bad e-mail is not sent.
        Offline(true);
        texts.Clear();
        // The typed serial fails for the network; "user@example" gets an input warning from the
        // dialog, and the full address then fails for the network.
        Ui.Run(() => new frmRegisterInitial("", "").ShowDialog(),
            Enter<frmRegisterInitial>("txtSerialNo", szSerial, "cmdOK"), Ui.Answer("cmdOK", texts),
            Ui.On<frmRegisterInitial>(f => Ui.Call(f, "linkForgotSerialNo_Click", f, EventArgs.Empty)),
            Ui.On<frmGetSerialNo>(f => { Ui.Get<TextBox>(f, "txtEMail").Text = "user@example"; Ui.Click(f, "cmdOK"); }), Ui.Answer("cmdOK", texts),
            Ui.On<frmGetSerialNo>(f => { Ui.Get<TextBox>(f, "txtEMail").Text = "user@example.org"; Ui.Click(f, "cmdOK"); }), Ui.Answer("cmdOK", texts),
            Ui.On<frmGetSerialNo>(f => Ui.Click(f, "cmdCancel")),
            Ui.On<frmRegisterInitial>(f => f.Close()));
        // The malformed address gets the input warning, not the network one.
        Assert.Equal(new[] { clsLang.clsLang.msg_register_network_fail, clsLang.clsLang.msg_input_email_correctly, clsLang.clsLang.msg_register_network_fail }, texts);
    }

    [Fact]
    public void RegisterCheck_RefusedSerial_PurchaseReRegisterCancel()
    {
        // The refusal is already shown when the first step acts, with no input given.
        clsGlobal.clsGlobal.g_SerialNo = szSerial;
        string szMessage = null;
        bool[] visible = null;
        var frm = new frmRegisterCheck();
        Ui.Run(() => frm.ShowDialog(), Ui.On<frmRegisterCheck>(f =>
        {
            szMessage = Ui.Get<Control>(f, "lblMessage").Text;
            // A refusal offers purchase, re-register and cancel, but not later or OK.
            visible = Array.ConvertAll(new[] { "cmdPurchase", "cmdReRegister", "cmdCancel", "cmdLater", "cmdOK" }, s => Ui.Get<Control>(f, s).Visible);
            // Purchase writes its log line and leaves the dialog open for Re-register, which ends
            // it with Retry.
            Ui.Click(f, "cmdPurchase");
            Ui.Click(f, "cmdReRegister");
        }));
        Assert.Equal(clsLang.clsLang.msg_register_wrong_serialno, szMessage);
        Assert.Equal(new[] { true, true, true, false, false }, visible);
        Assert.Equal(DialogResult.Retry, frm.DialogResult);
        // The log lies under the program-data folder in a file named yyyyMMdd.log after today.
        Assert.Contains("Open purchase page " + clsCommon.main.szPurchaseURL,
            File.ReadAllText(Path.Combine(clsGlobal.clsGlobal.g_ProgramDataProdFolder, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log")));
        // The refusal is kept in SQLite as status code 1, which the offline test below sets to
        // replay it.
        int nStatusCode = 0;
        new clsSQLite.clsSQLite().GetStatusCode(ref nStatusCode);
        Assert.Equal(1, nStatusCode);

        frm = new frmRegisterCheck();
        Ui.Run(() => frm.ShowDialog(), Ui.On<frmRegisterCheck>(f => Ui.Click(f, "cmdCancel")));
        Assert.Equal(DialogResult.Cancel, frm.DialogResult);
        Assert.False(clsGlobal.clsGlobal.g_IsCheckedRegister);
    }

    [Fact]
    public void RegisterCheck_Offline_NoStoredStatusOffersLaterAlsoByTimer_StoredRefusalShowsWrongSerial()
    {
        clsGlobal.clsGlobal.g_SerialNo = szSerial;
        // With the server unreachable and no status stored, the dialog shows the expired-soon
        // message and offers Later.
        Offline(true);
        var frm = new frmRegisterCheck();
        string szMessage = null;
        Ui.Run(() => frm.ShowDialog(), Ui.On<frmRegisterCheck>(f =>
        {
            szMessage = Ui.Get<Control>(f, "lblMessage").Text;
            Ui.Click(f, "cmdLater");
        }));
        Assert.Equal(clsLang.clsLang.msg_register_expired_usb_sooner, szMessage);
        Assert.Equal(DialogResult.OK, frm.DialogResult);
        // Unchecked: the main window retries it by its timer.
        Assert.False(clsGlobal.clsGlobal.g_IsCheckedRegister);

        frm = new frmRegisterCheck();
        // The step only shortens tmrClose; the dialog then closes itself with OK, with no button
        // clicked.
        Ui.Run(() => frm.ShowDialog(), Ui.On<frmRegisterCheck>(f => Ui.Get<Timer>(f, "tmrClose").Interval = 200));
        Assert.Equal(DialogResult.OK, frm.DialogResult);

        // A refusal kept from an earlier check stands while the server cannot be reached.
        new clsSQLite.clsSQLite().SetStatusCode(1);
        frm = new frmRegisterCheck();
        Ui.Run(() => frm.ShowDialog(), Ui.On<frmRegisterCheck>(f =>
        {
            szMessage = Ui.Get<Control>(f, "lblMessage").Text;
            Ui.Click(f, "cmdReRegister");
        }));
        Assert.Equal(clsLang.clsLang.msg_register_wrong_serialno, szMessage);
        // Re-register ends it with Retry, as in the online refusal.
        Assert.Equal(DialogResult.Retry, frm.DialogResult);
    }

    [Fact]
    public void LicenseResult_ShortKeyWarns_WrongKeyRefused_ForgottenKeyAsked_UnlimitedDisablesEntry()
    {
        clsGlobal.clsGlobal.g_SerialNo = szSerial;
        var texts = new List<string>();
        bool[] enabled = null;
        var frm = new frmLicenseResult(true);
        // A key cut short, a full key in lower case, then the forgotten-key link; each raises one
        // message.
        Ui.Run(() => frm.ShowDialog(),
            Enter<frmLicenseResult>("txtLicenseKey", "ABCDE-123", "cmdOK"), Ui.Answer("cmdOK", texts),
            Enter<frmLicenseResult>("txtLicenseKey", "abcde-12345", "cmdOK"), Ui.Answer("cmdOK", texts),
            Ui.On<frmLicenseResult>(f => Ui.Call(f, "linkGetLicenseKey_Click", f, EventArgs.Empty)), Ui.Answer("cmdOK", texts),
            Ui.On<frmLicenseResult>(f =>
            {
                // Read after the refusals: none of them disables the entry, so another key can be
                // typed.
                enabled = Array.ConvertAll(new[] { "txtLicenseKey", "cmdOK", "cmdCancel", "linkGetLicenseKey" }, s => Ui.Get<Control>(f, s).Enabled);
                Ui.Click(f, "cmdCancel");
            }));
        Assert.Equal(new[] { clsLang.clsLang.msg_register_input_licensekey, clsLang.clsLang.msg_register_wrong_licensekey, clsLang.clsLang.msg_licensekey_not_sent }, texts);
        Assert.Equal(new[] { true, true, true, true }, enabled);
        Assert.Equal(DialogResult.Cancel, frm.DialogResult);
        string szRequests = Requests();
        // The lower-case key reached the server upper-cased as LK.
        Assert.Contains("\"LK\": \"ABCDE-12345\"", szRequests);
        Assert.Contains("sp_GetLicenseKey", szRequests);

        // With an unlimited licence the key box, OK and link come up disabled; Cancel still closes
        // the dialog.
        clsGlobal.clsGlobal.g_IsUnlimitedLicense = true;
        Ui.Run(() => new frmLicenseResult(true).ShowDialog(), Ui.On<frmLicenseResult>(f =>
        {
            enabled = Array.ConvertAll(new[] { "txtLicenseKey", "cmdOK", "linkGetLicenseKey" }, s => Ui.Get<Control>(f, s).Enabled);
            Ui.Click(f, "cmdCancel");
        }));
        Assert.Equal(new[] { false, false, false }, enabled);
    }
}
