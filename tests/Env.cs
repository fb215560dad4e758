// What every test shares: the stand-ins that build/test.sh starts (vendor server, service pipe),
// the product's globals as the programs' starts set them, and a clean database.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Env
{
    public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Env).Assembly.Location), "..", ".."));
    public const string Server = "http://127.0.0.1:18099";

    /// <summary>
    /// Each test class calls this in its constructor, so every test starts from the same state.
    /// </summary>
    public static void Reset()
    {
        Call("/test/reset");

        new clsGlobal.clsGlobal().GetProductClass();
        new clsGlobal.clsGlobal().GetSpecialFolder();
        clsCommon.main.G_PipeName = "FAcc-Pipe-x86";
        clsLang.clsLang.SetLanguage("en");
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\SecureUSB", false);
        clsGlobal.clsGlobal.g_SerialNo = "";
        clsGlobal.clsGlobal.g_EMail = "";

        var sql = new clsSQLite.clsSQLite();
        sql.SQL_Close();
        File.Delete(Path.Combine(clsGlobal.clsGlobal.g_ProgramDataProdFolder, "SecureUSB.db"));
        sql.SQL_Connect(true);
    }

    public static Process Start(string szFile, string szArgs)
    {
        var info = new ProcessStartInfo(szFile, szArgs) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
        Process p = Process.Start(info);
        AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { p.Kill(); } catch (Exception) { } };
        return p;
    }

    /// <summary>
    /// A call of the test's own to the vendor-server stand-in; szQuery as "A=1&amp;B=2".
    /// </summary>
    public static JObject Call(string szPath, string szQuery = "")
    {
        using (var web = new WebClient())
        {
            return JObject.Parse(web.DownloadString(Server + szPath + "?" + szQuery));
        }
    }

    public static void Register(string szSerialNo, string szEMail = "")
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\SecureUSB"))
        {
            key.SetValue("SerialNo", szSerialNo);
            key.SetValue("EMail", szEMail);
        }
    }
}
