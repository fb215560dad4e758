// The main program's start: what Program.Main does before its window, then the registration
// check, then the main window.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace FolderProtect
{
    static class ProgramMain
    {
        [STAThread]
        static void Main()
        {
            // Set before any connection is opened, so later web requests of this process may
            // negotiate TLS 1.0, 1.1 or 1.2; assigning replaces whatever protocols were enabled
            // before.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            CSUACSelfElevation.Main uac = new CSUACSelfElevation.Main();
            clsGlobal.clsGlobal.g_IsAdminGroup = uac.IsUserInAdminGroup();
            clsGlobal.clsGlobal.g_IsAdmin = uac.IsRunAsAdmin();
            clsGlobal.clsGlobal.g_Is64OS = uac.Is64BitOperatingSystem();
            clsGlobal.clsGlobal.g_Is64App = uac.Is64BitApplication();
            clsCommon.main.G_PipeName = "FAcc-Pipe-x86";

            clsGlobal.clsGlobal clsGlob = new clsGlobal.clsGlobal();
            clsGlob.GetProductClass();
            clsGlob.GetSpecialFolder();
            clsGlob.GetProductVersion();
            clsGlob.GetVersionInfo();

            // Both calls must come before the first window is created, because
            // SetCompatibleTextRenderingDefault throws once any window exists; that is why they
            // precede the splash.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmSplash splash = new frmSplash();
            splash.Show();
            // No message loop runs yet, so this lets the splash paint before the blocking wait
            // below.
            Application.DoEvents();

            // Waits (10 s at most) for the product's service.
            clsPIPE.Main clsPIPEClient = new clsPIPE.Main();
            // i runs from 0 to 20, so there are at most 21 attempts, with a 500 ms pause after
            // each failed one; when none succeeds the program simply goes on.
            for (int i = 0; i <= 20; i++)
            {
                string szOutBuffer = "";
                List<string> lines = new List<string>();
                if (clsPIPEClient.SendMessageToPipe(clsCommon.main.G_PipeName, 1000, "[StartPipe]", ref szOutBuffer, ref lines))
                    break;
                Thread.Sleep(500);
            }

            new clsLang.clsLang().GetLanguage();

            bool bInitialized;
            // The named manual-reset event marks a running instance: bInitialized is true only
            // when this call created it, and the using block holds it for the whole run.
            using (EventWaitHandle s_event = new EventWaitHandle(false, EventResetMode.ManualReset, "{7d1e52b4-5c1a-4f0e-9a61-5ecb1e0c0a11}", out bInitialized))
            {
                if (!bInitialized)
                {
                    splash.Close();
                    new clsCommon.main().ShowMyMessage(clsLang.clsLang.msg_already_running, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, 10);
                    return;
                }

                // The database stays open through the registration check and the main window, and
                // closes after Application.Run returns or registration fails.
                clsSQLite.clsSQLite clsSql = new clsSQLite.clsSQLite();
                clsSql.SQL_Connect(true);
                bool bRegistered = CheckRegister(splash);
                splash.Dispose();
                if (bRegistered)
                    Application.Run(new frmSecureUSBMain());
                clsSql.SQL_Close();
            }
        }

        /// <summary>
        /// frmRegisterInitial while no serial is known, then frmRegisterCheck: OK passes, Retry
        /// registers again with the previous serial offered, Cancel (in either) ends the program.
        /// The splash closes when the first of them shows.
        /// </summary>
        static bool CheckRegister(frmSplash splash)
        {
            Func<Form, DialogResult> show = frm =>
            {
                using (frm)
                {
                    // Closing a shown modeless form disposes it, so the IsDisposed test lets only
                    // the first dialog close the splash.
                    frm.Shown += (s, e) => { if (!splash.IsDisposed) splash.Close(); };
                    return frm.ShowDialog();
                }
            };

            new clsRegister.clsRegister().GetProdInformationFromRegistry();
            string szPrevSerialNo = "";
            while (true)
            {
                // With an empty serial, only OK from frmRegisterInitial goes on to
                // frmRegisterCheck; with a serial already known, the check shows at once.
                if (clsGlobal.clsGlobal.g_SerialNo.Length == 0 && show(new frmRegisterInitial("", szPrevSerialNo)) != DialogResult.OK)
                    return false;

                DialogResult result = show(new frmRegisterCheck());
                if (result != DialogResult.Retry)
                    return result == DialogResult.OK;
                // On Retry the old serial is kept so it can be offered again, and g_SerialNo is
                // emptied, so the next pass shows frmRegisterInitial.
                szPrevSerialNo = clsGlobal.clsGlobal.g_SerialNo;
                clsGlobal.clsGlobal.g_SerialNo = "";
            }
        }
    }
}
