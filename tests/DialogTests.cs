// The dialogs any window uses: frmMessage through clsCommon and frmModelessNotify.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FolderProtect;
using Xunit;

public class DialogTests
{
    /// <summary>
    /// Env.Reset runs before each test, because xUnit builds a new instance of the class for every
    /// test; the globals and database each test relies on start the same.
    /// </summary>
    public DialogTests() { Env.Reset(); }

    /// <summary>
    /// These are the seven answer buttons whose visibility is compared. cmdDownload is left out and
    /// checked on its own in Message_DownloadButtonOnlyWithAnAddress.
    /// </summary>
    static readonly string[] buttons = { "cmdOK", "cmdCancel", "cmdYes", "cmdNo", "cmdRetry", "cmdIgnore", "cmdAbort" };

    /// <summary>
    /// Each row gives the button set, the names expected visible in order, the DialogResult
    /// expected back and the button that is clicked to get it.
    /// </summary>
    [Theory]
    [InlineData(MessageBoxButtons.OK, "cmdOK", DialogResult.OK, "cmdOK")]
    [InlineData(MessageBoxButtons.OKCancel, "cmdOK cmdCancel", DialogResult.Cancel, "cmdCancel")]
    [InlineData(MessageBoxButtons.YesNo, "cmdYes cmdNo", DialogResult.Yes, "cmdYes")]
    [InlineData(MessageBoxButtons.YesNoCancel, "cmdYes cmdNo cmdCancel", DialogResult.No, "cmdNo")]
    [InlineData(MessageBoxButtons.RetryCancel, "cmdRetry cmdCancel", DialogResult.Retry, "cmdRetry")]
    [InlineData(MessageBoxButtons.AbortRetryIgnore, "cmdAbort cmdRetry cmdIgnore", DialogResult.Abort, "cmdAbort")]
    public void Message_ShowsItsButtonSet_AndAnswersTheClickedOne(MessageBoxButtons set, string szShown, DialogResult expected, string szClick)
    {
        string szVisible = null;
        DialogResult result = DialogResult.None;
        Ui.Run(() => result = new clsCommon.main().ShowMyMessageBox(null, "question", set, clsCommon.main.MessageType.Warning),
            Ui.On<frmMessage>(f =>
            {
                // Visible buttons are sorted by where their names occur in szShown, so the
                // comparison checks which buttons show and not the form's layout order. For
                // YesNoCancel, cmdYes, cmdNo and cmdCancel sort by positions 0, 7 and 13. A stray
                // visible cmdOK would get IndexOf -1, sort first and make the string differ.
                szVisible = string.Join(" ", buttons.Where(b => Ui.Get<Control>(f, b).Visible).OrderBy(b => szShown.IndexOf(b)));
                Ui.Click(f, szClick);
            }));
        Assert.Equal(szShown, szVisible);
        Assert.Equal(expected, result);
    }

    [Theory]
    [InlineData(MessageBoxButtons.OK, DialogResult.OK)]
    [InlineData(MessageBoxButtons.YesNo, DialogResult.No)]
    [InlineData(MessageBoxButtons.YesNoCancel, DialogResult.Cancel)]
    [InlineData(MessageBoxButtons.AbortRetryIgnore, DialogResult.Ignore)]
    public void Message_EscAnswersTheCancelSideButton(MessageBoxButtons set, DialogResult expected)
    {
        DialogResult result = DialogResult.None;
        // The form's KeyDown handler is invoked directly with an Escape KeyEventArgs, so the test
        // checks the handler's mapping without going through keyboard input.
        Ui.Run(() => result = new clsCommon.main().ShowMyMessageBox(null, "question", set, clsCommon.main.MessageType.Information),
            Ui.On<frmMessage>(f => Ui.Call(f, "frmMessage_KeyDown", f, new KeyEventArgs(Keys.Escape))));
        Assert.Equal(expected, result);
    }

    [Fact]
    public void Message_TimerClosesWithOK()
    {
        DateTime start = DateTime.Now;
        // Nothing here clicks a button, so the call can only return by itself. OK is expected
        // although YesNo has no OK button. The 0.9 s lower bound checks that it did not end at
        // once, and the 5 s upper bound allows for a slow run.
        DialogResult result = new clsCommon.main().ShowMyMessage("notice", MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify, 1);
        Assert.Equal(DialogResult.OK, result);
        Assert.InRange((DateTime.Now - start).TotalSeconds, 0.9, 5);
    }

    [Fact]
    public void Message_DownloadButtonOnlyWithAnAddress()
    {
        // Each flag starts opposite to its expected value, so a handler that never ran fails its
        // assert.
        bool bWith = false, bWithout = true;
        Ui.Run(() => new clsCommon.main().ShowMyMessageBox(null, "new version", MessageBoxButtons.OK, clsCommon.main.MessageType.Information, "http://127.0.0.1/download"),
            Ui.On<frmMessage>(f => { bWith = Ui.Get<Control>(f, "cmdDownload").Visible; Ui.Click(f, "cmdOK"); }));
        Ui.Run(() => new clsCommon.main().ShowMyMessageBox(null, "no version", MessageBoxButtons.OK, clsCommon.main.MessageType.Information),
            Ui.On<frmMessage>(f => { bWithout = Ui.Get<Control>(f, "cmdDownload").Visible; Ui.Click(f, "cmdOK"); }));
        Assert.True(bWith);
        Assert.False(bWithout);
    }

    /// <summary>
    /// Opens the notice modally, sets the "do not show again" box and presses OK. szTag decides
    /// where the choice is kept.
    /// </summary>
    static void Notify(string szTag, bool bTick)
    {
        Ui.Run(() => new frmModelessNotify("title", "message", "do not show again", szTag).ShowDialog(),
            Ui.On<frmModelessNotify>(f => { Ui.Get<CheckBox>(f, "chkNotify").Checked = bTick; Ui.Click(f, "cmdOK"); }));
    }

    [Fact]
    public void Notify_DoNotShowAgain_KeptInMemoryForBackupTag_InOptionIniForOthers()
    {
        string szIni = Path.Combine(clsGlobal.clsGlobal.g_ProgramDataProdFolder, "Option.ini");
        // The ini is deleted so the File.Exists checks begin from a known state.
        File.Delete(szIni);
        // This flag is a static global that outlives tests, so it is cleared before it is checked.
        clsGlobal.clsGlobal.g_DoNotShowToday_Backup_Space = false;

        // An unticked box must write nothing, so the ini still does not exist afterwards.
        Notify(clsGlobal.clsGlobal.tag_Notify_FP_RunWith_LogOff, false);
        Assert.False(File.Exists(szIni));

        // The backup free-space tag keeps its choice in the in-memory flag only and creates no
        // ini.
        Notify(clsGlobal.clsGlobal.tag_Notify_BR_DisplayFreeSpace, true);
        Assert.True(clsGlobal.clsGlobal.g_DoNotShowToday_Backup_Space);
        Assert.False(File.Exists(szIni));

        Notify(clsGlobal.clsGlobal.tag_Notify_FP_IdleTime_LogOff, true);
        Notify(clsGlobal.clsGlobal.tag_Notify_WM_RunWith_LogOff, true);
        Notify(clsGlobal.clsGlobal.tag_Notify_OW_RunWith_LogOff, true);
        // Three ticked tags give just two keys. The idle-time tag has its own key, and the two
        // RunWith_LogOff tags write the single NotShownAgain key once.
        Assert.Equal(new[] { "[Option]", "NotShownAgain_IdleTime=1", "NotShownAgain=1" }, File.ReadAllLines(szIni));
    }
}
