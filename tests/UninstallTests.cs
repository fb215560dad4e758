// The uninstaller from its start and through its dialog.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FolderProtect;
using Xunit;

public class UninstallTests
{
    /// <summary>
    /// xunit builds a new instance for each test, so every test starts from Env.Reset(). The tests
    /// also share static state such as g_UninstallCode and Environment.ExitCode.
    /// </summary>
    public UninstallTests() { Env.Reset(); }

    static readonly string szPipeService = Path.Combine(Env.Root, "bin/FIntServ.exe");

    /// <summary>
    /// Saves the password through SetPassword after EncryptString.
    /// NoStoredPassword_WarnsAndRefusesWithMinusOne is the only test that skips this, so its dialog
    /// has no password to compare against.
    /// </summary>
    static void StorePassword(string szPassword)
    {
        new clsSQLite.clsSQLite().SetPassword(new clsCommon.main().EncryptString(szPassword));
    }

    /// <summary>
    /// Builds one UI step that fills txtPassword, sets chkDelete and clicks cmdOK. bDelete defaults
    /// to false, and only DeleteDataTicked_ExitCodeOne passes true.
    /// </summary>
    static Ui.Step Type(string szPassword, bool bDelete = false)
    {
        return Ui.On<frmUninstall>(f =>
        {
            Ui.Get<TextBox>(f, "txtPassword").Text = szPassword;
            Ui.Get<CheckBox>(f, "chkDelete").Checked = bDelete;
            Ui.Click(f, "cmdOK");
        });
    }

    [Fact]
    public void Start_ShowsPasswordDialogInSavedLanguage_EscEndsWithMinusOne()
    {
        StorePassword("secret");
        clsLang.clsLang.SetLanguage("ko");
        string szCaption = null;
        DateTime start = DateTime.Now;
        // Main is looked up by reflection as a static non-public method of FolderProtect.Program,
        // so the test goes through the real startup rather than constructing frmUninstall
        // directly.
        MethodInfo main = typeof(frmUninstall).Assembly.GetType("FolderProtect.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
        try
        {
            // Main runs inside Ui.Run, and the step acts on the frmUninstall that startup opens.
            // It first reads the label caption, then sends Escape straight to the KeyDown handler.
            Ui.Run(() => main.Invoke(null, null), Ui.On<frmUninstall>(f =>
            {
                szCaption = Ui.Get<Control>(f, "lblPassword").Text;
                Ui.Call(f, "frmUninstall_KeyDown", f, new KeyEventArgs(Keys.Escape));
            }));
        }
        finally
        {
            // Restoring English in finally means later tests don't start in Korean even if Ui.Run
            // throws.
            clsLang.clsLang.SetLanguage("en");
        }

        Assert.Equal("비밀번호", szCaption);
        // The whole startup must finish within 8 seconds, or the assertion reports that it waited
        // for the service.
        Assert.True(DateTime.Now - start < TimeSpan.FromSeconds(8), "waited for the service");
        Assert.Equal(-1, Environment.ExitCode);
        // Environment.ExitCode belongs to the whole test process, so it is reset to 0 after the
        // check.
        Environment.ExitCode = 0;
    }

    [Fact]
    public void RightPassword_ClosesMainProgram_ReportsToServer_ExitCodeZero()
    {
        StorePassword("secret");
        Env.Register("SN-UNINSTALL-1");
        // A stand-in for the main program: the pipe stand-in listening on its pipe, under its name.
        var mainProgram = Env.Start(Path.Combine(Env.Root, "bin", clsGlobal.clsGlobal.g_ProcessName), string.Format("\"{0}\" {1}", szPipeService, clsGlobal.clsGlobal.g_PipeNameOfMainApp));
        // The one-second pause gives the started process time to open its pipe before the dialog
        // sends to it.
        System.Threading.Thread.Sleep(1000);

        Ui.Run(() => new frmUninstall().ShowDialog(), Type("secret"));

        Assert.Equal(0, clsGlobal.clsGlobal.g_UninstallCode);
        // The started process must exit within 5 seconds and print CloseByUninstall. The server's
        // request log must also contain this test's serial.
        Assert.True(mainProgram.WaitForExit(5000), "main program still running");
        Assert.Contains("CloseByUninstall", mainProgram.StandardOutput.ReadToEnd());
        Assert.Contains("SN-UNINSTALL-1", Env.Call("/test/requests").ToString());
    }

    [Fact]
    public void DeleteDataTicked_ExitCodeOne()
    {
        StorePassword("secret");
        Ui.Run(() => new frmUninstall().ShowDialog(), Type("secret", true));
        Assert.Equal(1, clsGlobal.clsGlobal.g_UninstallCode);
    }

    [Fact]
    public void EmptyOrWrongPassword_WarnsAndStays_CancelEndsWithMinusOne()
    {
        StorePassword("secret");
        var texts = new List<string>();
        bool bOpen = false;
        // The empty password and then the wrong one each raise a message box. Each box is answered
        // with OK and its text recorded, and afterwards the dialog must still be open with OK
        // enabled before Cancel.
        Ui.Run(() => new frmUninstall().ShowDialog(),
            Type(""), Ui.Answer("cmdOK", texts),
            Type("wrong"), Ui.Answer("cmdOK", texts),
            Ui.On<frmUninstall>(f => { bOpen = f.Visible && Ui.Get<Button>(f, "cmdOK").Enabled; Ui.Click(f, "cmdCancel"); }));

        Assert.Equal(new[] { clsLang.clsLang.msg_com_inputpassword, clsLang.clsLang.msg_com_wrong_password }, texts);
        Assert.True(bOpen);
        Assert.Equal(-1, clsGlobal.clsGlobal.g_UninstallCode);
    }

    [Fact]
    public void ForgottenPassword_ShownOnlyWhenRegistered_AsksServerToMail()
    {
        StorePassword("secret");
        bool bLinkUnregistered = true;
        Ui.Run(() => new frmUninstall().ShowDialog(), Ui.On<frmUninstall>(f =>
        {
            // Nothing is registered yet, so the link must be hidden. Closing the form ends this
            // first run.
            bLinkUnregistered = Ui.Get<Control>(f, "linkPassword").Visible;
            f.Close();
        }));

        Env.Register("SN-FORGOT-1", "user@example.org");
        // These two server calls attach the email address and the current g_Password to the
        // serial, the password URL-escaped.
        Env.Call("/prg/sp_UpdateEMail.asp", "PC=40&SN=SN-FORGOT-1&EM=user@example.org");
        Env.Call("/prg/sp_SetPassword.asp", "PC=40&SN=SN-FORGOT-1&PW=" + Uri.EscapeDataString(clsGlobal.clsGlobal.g_Password));
        var texts = new List<string>();
        // Clicking the link must show exactly msg_password_sent and leave a mail to the registered
        // address in the server outbox.
        Ui.Run(() => new frmUninstall().ShowDialog(),
            Ui.On<frmUninstall>(f => Ui.Call(f, "linkPassword_Click", f, EventArgs.Empty)),
            Ui.Answer("cmdOK", texts),
            Ui.On<frmUninstall>(f => Ui.Click(f, "cmdCancel")));

        Assert.False(bLinkUnregistered);
        Assert.Equal(new[] { clsLang.clsLang.msg_password_sent }, texts);
        Assert.Contains("user@example.org", Env.Call("/test/outbox").ToString());
    }

    [Fact]
    public void NoStoredPassword_WarnsAndRefusesWithMinusOne()
    {
        // A serial is registered but StorePassword is never called, so there is no stored
        // password.
        Env.Register("SN-NOPASSWORD-1");
        var texts = new List<string>();
        Ui.Run(() => new frmUninstall().ShowDialog(), Ui.Answer("cmdOK", texts));

        Assert.Equal(new[] { clsLang.clsLang.msg_uninstall_no_password }, texts);
        Assert.Equal(-1, clsGlobal.clsGlobal.g_UninstallCode);
        // The refusal has to happen before any sp_Uninstall request reaches the server.
        Assert.DoesNotContain("sp_Uninstall", Env.Call("/test/requests").ToString());
    }
}
