// The program's global settings and state, shared by every window and helper class.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace clsGlobal
{
    /// <summary>
    /// Holds only static state; ProgramMain creates an instance just to call the four Get methods,
    /// which fill those fields at start-up.
    /// </summary>
    public class clsGlobal
    {
        // Names by which the programs find each other
        public static string g_ProcessName = "SecureUSB";
        /// <summary>
        /// These names and g_ProcessName are matched by text only; for example, CloseApplication
        /// compares a form's type name with a class name such as g_SplashClassName.
        /// </summary>
        public static string g_StartupProcessName = "SecureUSBStart";
        public static string g_SplashClassName = "frmSplash";
        public static string g_PipeNameOfMainApp = "SecureUSB-Pipe";
        public static Form SplashForm;

        // UAC and platform
        public static bool g_IsAdminGroup;
        /// <summary>
        /// Set by ProgramMain at start from CSUACSelfElevation.Main.
        /// </summary>
        public static bool g_IsAdmin;
        public static bool g_Is64OS;
        public static bool g_Is64App;

        // Operating system version
        public static string g_ver_FullName = "";
        public static string g_ver_Platform = "";
        public static int g_ver_VersionMajor;
        public static int g_ver_VersionMinor;
        public static string g_ver_ServicePack = "";
        public static string g_ver_Version = "";

        // Product, folders and registration
        public static int g_ProductType;
        public static string g_ProductVersion = "";
        public static string g_ProgramDataProdFolder = "";
        /// <summary>
        /// An empty serial means none is known: CheckRegister then shows frmRegisterInitial, and on
        /// Retry it empties this field itself to force that.
        /// </summary>
        public static string g_SerialNo = "";
        /// <summary>
        /// g_EMail is sent as EM= when CreateSerialNoFromServer asks the server for a serial.
        /// </summary>
        public static string g_EMail = "";
        public static string g_Password = "";
        public static bool g_IsSavePasswordToServer;
        public static int g_UninstallCode = -1;
        public static bool g_IsCheckedRegister;

        // Licence state that the registration check fills
        public static bool g_IsGenuine;
        public static bool g_IsExpired;
        public static bool g_IsUnlimitedLicense;
        public static long g_UnixExpireDate;
        public static int g_ExpireRemainDay;
        public static int g_USBRemainCount;
        public static string g_Link_SerialNo = "";
        public static string g_Link_LicenseKey = "";
        public static long g_Link_LinkDate;
        public static long g_Link_PurchaseDate;
        public static int g_Link_USBCount;
        public static int g_Link_YearCount;

        // Notices that are not shown again
        public static bool g_DoNotShowToday_Backup_Space;
        public static string tag_Notify_BR_DisplayFreeSpace = "BR_DisplayFreeSpace";
        public static string tag_Notify_BR_RunWith_LogOff = "BR_RunWith_LogOff";
        public static string tag_Notify_WM_RunWith_LogOff = "WM_RunWith_LogOff";
        public static string tag_Notify_FP_IdleTime_LogOff = "FP_IdleTime_LogOff";
        public static string tag_Notify_FP_RunWith_LogOff = "FP_RunWith_LogOff";
        public static string tag_Notify_OW_RunWith_LogOff = "OW_RunWith_LogOff";

        // Colours and fonts
        public static Color g_PanelColor_BackGround = Color.FromArgb(240, 240, 240);
        public static Color g_PanelColor_BackGround_dark = Color.FromArgb(224, 224, 224);
        public static Color g_PageView_BackColor_Green = Color.FromArgb(0, 153, 102);
        public static Color g_Unselect_TextColor = Color.FromArgb(128, 128, 128);
        public static Color g_ColorOfHyperlinkClick = Color.FromArgb(128, 96, 204);
        public static Color g_ColorOfHyperlinkUnclick = Color.Blue;
        /// <summary>
        /// g_color_normal is the colour SetMarkLocation gives the current step's label.
        /// </summary>
        public static Color g_color_normal = Color.FromArgb(64, 64, 64);
        public static Color g_color_success = Color.FromArgb(0, 128, 0);
        public static Color g_color_error = Color.FromArgb(192, 0, 0);
        /// <summary>
        /// The grid colour and fonts below are what SetCellStyle gives each reused cell; bold cells
        /// use g_font_bold.
        /// </summary>
        public static Color g_grid_fontcolor = Color.FromArgb(64, 64, 64);
        /// <summary>
        /// These Font objects are built once, when the class is first used, and are shared by every
        /// caller, so disposing one would leave all its users with a disposed font.
        /// </summary>
        public static Font g_font_regular = new Font("Segoe UI", 9.75F, FontStyle.Regular);
        public static Font g_font_bold = new Font("Segoe UI", 9.75F, FontStyle.Bold);
        public static Font g_grid_font = new Font("Segoe UI", 9F, FontStyle.Regular);
        public static Font g_FontOfHyperLink = new Font("Segoe UI", 9F, FontStyle.Underline);

        /// <summary>
        /// The product this build is: a secure USB sold by usage count.
        /// </summary>
        public void GetProductClass()
        {
            // Stores 40, the enum's explicit value; CreateSerialNoFromServer then sends it as
            // "PC=40".
            g_ProductType = (int)clsCommon.main.productType.SecureUsbWithUsageCount;
        }

        /// <summary>
        /// The product's data folder under the common application data folder, created if missing.
        /// </summary>
        public void GetSpecialFolder()
        {
            // CreateDirectory does nothing when the folder already exists, so repeated start-ups
            // are harmless; the common application data folder is typically C:\ProgramData.
            g_ProgramDataProdFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SecureUSB");
            Directory.CreateDirectory(g_ProgramDataProdFolder);
        }

        public void GetProductVersion()
        {
            g_ProductVersion = typeof(clsGlobal).Assembly.GetName().Version.ToString();
        }

        public void GetVersionInfo()
        {
            // Each g_ver_ field is copied from this one OperatingSystem value; e.g. version
            // 10.0.19045.0 gives major 10 and minor 0.
            OperatingSystem os = Environment.OSVersion;
            g_ver_FullName = os.VersionString;
            g_ver_Platform = os.Platform.ToString();
            g_ver_VersionMajor = os.Version.Major;
            g_ver_VersionMinor = os.Version.Minor;
            // ServicePack is an empty string when no service pack is installed.
            g_ver_ServicePack = os.ServicePack;
            g_ver_Version = os.Version.ToString();
        }
    }
}
