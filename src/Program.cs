/*
 * Runs the uninstall dialog as its own process and hands the dialog's outcome back as the exit
 * code. It first sets the allowed TLS protocols, stores elevation and bitness flags in clsGlobal
 * statics, and loads product, folder and version details. It then polls a named pipe until a
 * server answers. A named event guards against a second instance. If the event already exists or
 * cannot be opened, it closes the splash window and startup process and reports which account runs
 * the program, found through GetApplicationAccountName. Otherwise it opens SQLite around a modal
 * frmUninstall and copies clsGlobal.g_UninstallCode into Environment.ExitCode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;
using clsCommon;
using CSUACSelfElevation;
using System.Net;

namespace FolderProtect
{
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the named event handle stays referenced, and so stays open,
        /// for as long as this process runs the form.
        /// </summary>
        static EventWaitHandle s_event;

        /// <summary>
        /// Zero selects the local machine for the WTS query below.
        /// </summary>
        internal static IntPtr WTS_CURRENT_SERVER_HANDLE = IntPtr.Zero;
        /// <summary>
        /// Value passed as the WTS_INFO_CLASS argument; 5 is the WTSUserName member, which asks for
        /// the session's user name.
        /// </summary>
        internal static int WTSUserName = 5;

        [DllImport("Wtsapi32.dll", EntryPoint = "WTSQuerySessionInformationW")]
        public static extern bool WTSQuerySessionInformationW(
            IntPtr hServer,
            int SessionId,
            int WTSInfoClass,
            out IntPtr ppBuffer,
            out IntPtr pBytesReturned);

        [DllImport("Wtsapi32.dll")]
        public static extern void WTSFreeMemory(IntPtr pMemory);

        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Name of the system-wide event that acts as the single-instance guard; every instance
            // must use the identical string.
            string szProgramUID = @"{3f32ac9d-426e-46ff-a745-1f95a737b02b}";

            // TLS 버전 변경 지원
            try
            {
                // Enables TLS 1.0, 1.1 and 1.2 for later web requests; if the runtime rejects the
                // combined value, the catch falls back to TLS 1.0 alone.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch (Exception)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }

            CSUACSelfElevation.Main uac = new CSUACSelfElevation.Main();

            // 사용자가 관리자 그룹인지를 체크하여 Token 값을 설정한다.
            // 현재 프로세스의 관리자 그룹 권한을 조사한다. 
            clsGlobal.clsGlobal.g_IsAdminGroup = uac.IsUserInAdminGroup();

            // 현재 프로세스가 관리자 실행인지를 체크하여 Token 값을 설정한다. Admin 권한이 없다면 False
            clsGlobal.clsGlobal.g_IsAdmin = uac.IsRunAsAdmin();

            // 64 bit os 및 응용 프로그램 체크
            clsGlobal.clsGlobal.g_Is64OS = uac.Is64BitOperatingSystem();
            clsGlobal.clsGlobal.g_Is64App = uac.Is64BitApplication();

            // pipe name 설정
            if (clsGlobal.clsGlobal.g_Is64OS == true)
            {
                main.G_PipeName = "FAcc-Pipe-x86";
            }
            else
            {
                main.G_PipeName = "FAcc-Pipe-x86";
            }

            // 시스템 특수 폴더 위치를 조사한다.
            clsGlobal.clsGlobal clsGlob = new clsGlobal.clsGlobal();
            // These loaders run before the version log line below, which prints the clsGlobal
            // g_ver_* values.
            clsGlob.GetProductClass();
            clsGlob.GetSpecialFolder();
            clsGlob.GetProductVersion();
            clsGlob.GetVersionInfo();

            // 파이프 서버가 준비될 때까지 대기한다. (for Pipe Client)
            bool bInitialized;
            clsPIPE.Main clsPIPEClient = new clsPIPE.Main();
            clsLog.main clsLogger = new clsLog.main();
            clsLogger.WriteLogFile(string.Format("Version: Full name=[{0}], PlatForm=[{1}], MajorNo=[{2}], MinorNo=[{3}], ServicePack=[{4}], Version=[{5}]", 
                clsGlobal.clsGlobal.g_ver_FullName, clsGlobal.clsGlobal.g_ver_Platform, clsGlobal.clsGlobal.g_ver_VersionMajor, clsGlobal.clsGlobal.g_ver_VersionMinor, clsGlobal.clsGlobal.g_ver_ServicePack, clsGlobal.clsGlobal.g_ver_Version ), clsLog.main.LogType.Information);

            clsLogger.WriteLogFile("Is Pipe loaded (FIntServ) ?", clsLog.main.LogType.Information);
            // At most 21 tries (i = 0 to 20), each with a 1000 ms pipe timeout plus a 500 ms
            // pause, so about 31.5 s at worst. If none succeeds, the loop simply ends and startup
            // goes on.
            for (int i = 0; i <= 20; i++)
            {
                string InBuffer = "[StartPipe]";
                string OutBuffer = "";
                List<string> clientMessage = new List<string>();
                bool ret = clsPIPEClient.SendMessageToPipe(clsCommon.main.G_PipeName, 1000, InBuffer, ref OutBuffer, ref clientMessage);
                if (ret == true)
                {
                    break;
                }

                clsLogger.WriteLogFile(string.Format(@"StartPipe is not running yet. so waiting. retry count={0}", i), clsLog.main.LogType.Warning);
                Thread.Sleep(500);
            }

            // 언어 설정에 대하여 초기화한다.
            clsLang.clsLang clsLanguage = new clsLang.clsLang();
            // Loaded before the instance check because the messages shown there come from clsLang
            // strings.
            clsLanguage.GetLanguage();

            // 프로그램이 이미 실행되어 있는지 검사하여 Event Object 를 Create 한다.  
            // 이미 프로그램이 실행되어 있다면, Message를 Show 한 후 종료한다.
            try
            {
                // bInitialized comes back true only when this call created the event; false means
                // another process already holds it.
                s_event = new EventWaitHandle(false, EventResetMode.ManualReset, szProgramUID, out bInitialized);
            }
            catch (Exception)
            {
                // 패스트 유저간 전환시 프로그램 실패 오류 발생. 오류 처리함
                clsCommon.main p = new clsCommon.main();
                p.CloseApplication(clsGlobal.clsGlobal.g_SplashClassName);
                p.KillProcess(clsGlobal.clsGlobal.g_StartupProcessName);

                Trace.WriteLine("Exception when fast user switching...");

                // 이미 실행되고 있는 계정명!!
                string szRunningAccount = GetApplicationAccountName(clsGlobal.clsGlobal.g_ProcessName);
                string szAccount = Environment.UserName;
                Trace.WriteLine(string.Format("Account Info....Running Account=[{0}] Current Account=[{1}]", szRunningAccount, szAccount));

                string szMsg = string.Format(clsLang.clsLang.msg_switch_user, szRunningAccount);
                p.ShowMyMessage(szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, 10);
                
                return;
            }

            if (bInitialized == false)
            {
                // 실행중인 프로그램을 종료한다. App이 Running Process List에 존재할 수 있기 때문에 먼저 종료시켜준다.
                clsCommon.main p = new clsCommon.main();

                p.CloseApplication(clsGlobal.clsGlobal.g_SplashClassName);
                p.KillProcess(clsGlobal.clsGlobal.g_StartupProcessName);

                // "FolderProtect 프로그램이 이미 실행되고 있습니다."
                string szRunningAccount = GetApplicationAccountName(clsGlobal.clsGlobal.g_ProcessName);
                string szAccount = Environment.UserName;
                Trace.WriteLine(string.Format("Account Info (2)....Running Account=[{0}] Current Account=[{1}]", szRunningAccount, szAccount));

                // Case-insensitive check: the same user gets "already running"; a different user,
                // or "" when no other process was found, gets the switch-user message.
                if (szRunningAccount.Equals(szAccount, StringComparison.InvariantCultureIgnoreCase))
                {
                    Trace.WriteLine("happen when already event is existed..");
                    p.ShowMyMessage(clsLang.clsLang.msg_already_running, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, 10);
                    return;
                }
                else
                {
                    Trace.WriteLine("happen when already event is existed..(another account)");
                    string szMsg = string.Format(clsLang.clsLang.msg_switch_user, szRunningAccount);
                    p.ShowMyMessage(szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Notify, 10);
                    return;
                }
            }

            // 실행 응용프로그램
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // SQLite를 Open한다.
            clsSQLite.clsSQLite clsSql = new clsSQLite.clsSQLite();
            // The connection is opened before the form runs and closed only after Application.Run
            // returns, so it spans the whole dialog.
            clsSql.SQL_Connect(true);

            Application.Run(new frmUninstall());

            // SQLite들 Close시킴
            clsSql.SQL_Close();

            // 대화창 결과를 종료 코드로 반환
            Environment.ExitCode = clsGlobal.clsGlobal.g_UninstallCode;
        }

        /// <summary>
        /// Scans every process except this one for the first whose name matches szProcessName
        /// (case-insensitive) and whose session user can be queried, and returns that user name. It
        /// returns "" when nothing matches or when any exception is thrown during the scan.
        /// </summary>
        private static string GetApplicationAccountName(string szProcessName)
        {
            int nCurrentPID = Process.GetCurrentProcess().Id;

            try
            {
                foreach (Process item in Process.GetProcesses())
                {
                    if (nCurrentPID != item.Id)
                    {
                        if (item.ProcessName.Equals(szProcessName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            IntPtr ptrBuffer;
                            IntPtr bytesReturned;
                            // If the query fails for one match, the loop moves on to the next
                            // matching process. On success the buffer is copied into a managed
                            // string before WTSFreeMemory releases it.
                            if (WTSQuerySessionInformationW(WTS_CURRENT_SERVER_HANDLE, item.SessionId, WTSUserName, out ptrBuffer, out bytesReturned))
                            {
                                string szAccountName = Marshal.PtrToStringUni(ptrBuffer);
                                WTSFreeMemory(ptrBuffer);
                                return szAccountName;
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("Exception on GetApplicationAccountName. Message={0}", ex.Message));
                return "";
            }
        }
    }
}
