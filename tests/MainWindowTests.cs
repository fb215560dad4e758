// The main program: its start, the main window opened behind the registration check,
// and its closing by the uninstaller over the pipe.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FolderProtect;
using Telerik.WinControls.UI;
using Xunit;

public class MainWindowTests
{
    public MainWindowTests()
    {
        Env.Reset();
        clsGlobal.clsGlobal.g_SerialNo = "SN-MAIN-1";
        clsGlobal.clsGlobal.g_IsCheckedRegister = true;
        clsGlobal.clsGlobal.g_IsGenuine = true;
        clsGlobal.clsGlobal.g_IsUnlimitedLicense = false;
        // The lblAvailableCount label is expected to show this count, as "7 회" in Korean.
        clsGlobal.clsGlobal.g_USBRemainCount = 7;
    }

    [Fact]
    public void Start_ShowsSplashThenRegistration_CancelEndsProgram()
    {
        // With no serial the start goes through registration, which is what this test checks.
        clsGlobal.clsGlobal.g_SerialNo = "";
        bool bSplash = false;
        var texts = new List<string>();
        // The entry point is static and non-public, so it is found by reflection and invoked with
        // no arguments.
        MethodInfo main = typeof(frmSecureUSBMain).Assembly.GetType("FolderProtect.ProgramMain").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);

        // The splash only has to appear. Cancelling registration asks for confirmation, and Yes
        // ends the program.
        Ui.Run(() => main.Invoke(null, null),
            Ui.On<frmSplash>(f => bSplash = true),
            Ui.On<frmRegisterInitial>(f => Ui.Click(f, "cmdCancel")),
            Ui.Answer("cmdYes", texts));

        Assert.True(bSplash);
        Assert.Equal(new[] { clsLang.clsLang.msg_register_cancel }, texts);
        // After the program ends, neither the splash nor a main window may be left open.
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmSecureUSBMain || f is frmSplash);
    }

    [Fact]
    public void Window_OpensWithEveryPage_IntroSelected_SerialAndCount_SavedLanguage()
    {
        // Korean is set before the window is built, so the page caption and count text must come
        // out in that language.
        clsLang.clsLang.SetLanguage("ko");
        RadPageView pages = null;
        string szSerial = null, szCount = null, szCreateCaption = null;
        bool bIntroSelected = false;
        try
        {
            Ui.Run(() => Application.Run(new frmSecureUSBMain()), Ui.On<frmSecureUSBMain>(f =>
            {
                pages = Ui.Get<RadPageView>(f, "mainPage");
                bIntroSelected = pages.SelectedPage == Ui.Get<RadPageViewPage>(f, "mainPage_Intro");
                szSerial = Ui.Get<Control>(f, "txtSerialNo").Text;
                szCount = Ui.Get<Control>(f, "lblAvailableCount").Text;
                szCreateCaption = Ui.Get<Control>(f, "mainPage_Create").Text;
                f.Close();
            }));
        }
        finally
        {
            // English is restored even if the run fails, because other tests compare English
            // message texts.
            clsLang.clsLang.SetLanguage("en");
        }

        // The pages are expected in this exact order.
        Assert.Equal(new[] { "mainPage_Intro", "mainPage_Create", "mainPage_Release", "mainPage_ViewLog", "mainPage_ChangePassword", "mainPage_Option", "mainPage_Purchase", "mainPage_Exit" },
            pages.Pages.Select(p => p.Name));
        Assert.True(bIntroSelected);
        Assert.Equal("SN-MAIN-1", szSerial);
        Assert.Equal("7 회", szCount);
        Assert.Equal("보안 USB 만들기", szCreateCaption);
    }

    [Fact]
    public void CloseByUninstallOverPipe_ClosesWindow()
    {
        string szReply = "";
        bool bForced = false;
        // Set when the window has closed. The watcher thread below waits on it.
        var closed = new System.Threading.ManualResetEvent(false);
        Ui.Run(() =>
        {
            var frm = new frmSecureUSBMain();
            frm.FormClosed += (s, e) => closed.Set();
            Application.Run(frm);
        }, Ui.On<frmSecureUSBMain>(f =>
        {
            // As frmUninstall.CloseMainApplication sends it
            var lines = new List<string>();
            // The message goes to the main app's pipe just as the uninstaller sends it. The reply
            // is checked at the end.
            new clsPIPE.Main().SendMessageToPipe(clsGlobal.clsGlobal.g_PipeNameOfMainApp, 1000, "CloseByUninstall", ref szReply, ref lines);
            // The test closes the window itself when the pipe did not, so that it ends.
            new System.Threading.Thread(() =>
            {
                // If the window has not closed within 10 s, the test closes it itself so that
                // Ui.Run can end. bForced then fails the assert.
                if (!closed.WaitOne(10000))
                {
                    bForced = true;
                    f.CloseByUninstall();
                }
            }) { IsBackground = true }.Start();
        }));

        Assert.Contains("CloseByUninstall", szReply);
        Assert.False(bForced, "the window stayed open");
    }
}
