/*
 * Defines part of the main window class, a Telerik RadForm that holds helper-library objects,
 * lists and flags for USB records, Windows device-change constants, and the panel, grid and input
 * controls of its pages. The constructor starts a splash window on a thread of its own. It then
 * builds the form through a fixed sequence of initialization calls on the calling thread.
 * ShowSplash runs on that second thread: it creates the splash form, publishes it through a static
 * global and runs a message loop there. This keeps the splash painting and responsive while the
 * main form is still being built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SecureUSB;
using SecureUSB.SecureUSBDef;
using Telerik.WinControls;
using Telerik.WinControls.UI;

using clsComFile;
using clsComTelerik;
using clsLog;
using clsGlobal;
using clsCommon;
using clsPipeServer;

namespace FolderProtect
{
    public partial class frmSecureUSBMain : Telerik.WinControls.UI.RadForm, IMySecureUSBCloseInterface
    {
        /// <summary>
        /// Helper objects are created along with the form, because field initializers run before
        /// the constructor body. refPipeServer alone gets no instance here and stays null until
        /// something assigns it.
        /// </summary>
        clsComFile.main refComFile = new clsComFile.main();
        clsCommon.main refCommon = new clsCommon.main();
        clsComTelerik.clsComTelerik refComTelerik = new clsComTelerik.clsComTelerik();
        SecureUSB.clsSecureUSB refSecureUSB = new SecureUSB.clsSecureUSB();
        clsPipeServer.main refPipeServer;
        clsLog.main refLog = new clsLog.main();

        /// <summary>
        /// Both strings start empty rather than null, so they can be read, compared or concatenated
        /// before they are first set.
        /// </summary>
        string                              szCreateUSBDrive = "";
        string                              szIntroPDFFile = "";
        IntPtr                              hUSB;
        /// <summary>
        /// The three record lists start empty, so enumerating or counting them before any data is
        /// loaded yields zero items rather than a null reference.
        /// </summary>
        List<GetListUSBType>                gListUSB = new List<GetListUSBType>();
        List<GetListUSB_DetailType>         gListUSB_Detail = new List<GetListUSB_DetailType>();
        List<GetListUSB_HistoryType>        gListUSB_History = new List<GetListUSB_HistoryType>();
        /// <summary>
        /// All four state flags start false, so each feature they gate begins in its off state.
        /// </summary>
        bool							    bIsIgnore = false;
        bool							    bOnMaking = false;
        bool 								bDisabledCloseMenu = false;
        bool							    bCloseByUninstall = false;
        Cursor							    originalCursor;

        /// <summary>
        /// Only dwVersionCount is initialized explicitly. The counters, indexes and _Prev flags
        /// below it take C#'s defaults of 0 and false until assigned, and so does originalCursor,
        /// which starts as null.
        /// </summary>
        int                                 dwVersionCount = 0;
        int                                 l_USBUsedCount;
        bool                                bRefreshEnabled_Prev;
        bool                                bCreateEnabled_Prev;
        bool                                bToGenuineEnabled_Prev;
        bool                                bRefreshReleaseEnabled_Prev;
        bool                                bReleaseEnabled_Prev;
        int                                 curPanelIndex;
        bool                                bCreateSuccess;
        int                                 curDetailIndex;

        /// <summary>
        /// These are the standard Windows values. WM_DEVICECHANGE is the message sent when hardware
        /// configuration changes. DBT_DEVICEARRIVAL and DBT_DEVICEREMOVALCOMPLETE are the wParam
        /// events it carries for a device added or removed. DBT_DEVTYP_VOLUME is the device type of
        /// a logical volume, such as a drive letter.
        /// </summary>
        const int                           WM_DEVICECHANGE = 0x0219;
        const int                           DBT_DEVICEARRIVAL = 0x8000;
        const int                           DBT_DEVICEREMOVALCOMPLETE = 0x8004;
        const int                           DBT_DEVTYP_VOLUME = 0x00000002;

        /// <summary>
        /// Starts at 0 by default, like the other counters without an initializer.
        /// </summary>
        int                                 dwRetryCount;

        /// <summary>
        /// None of these control and component fields has an initializer, so each is null until
        /// assigned. Any code touching a control before the constructor's InitializeComponent call
        /// completes would therefore meet a null reference.
        /// </summary>
        System.ComponentModel.IContainer components;
        Panel panMain;
        Panel panCreate;
        Panel panCreate_Menu;
        Panel panCreate_Bottom;
        RadButton cmdNext;
        RadButton cmdCancel;
        RadButton cmdPrev;
        Panel pan04;
        Panel pan02;
        RadCheckBox chkReleaseAfterExpired;
        RadDateTimePicker txtDate;
        RadSpinEditor intExpireCount;
        RadCheckBox chkExpireCount;
        RadCheckBox chkExpireDate;
        RadCheckBox chkIsNeedInternet;
        Panel pan03;
        RadSpinEditor intLogOnCount;
        RadSpinEditor intIdleTime;
        RadCheckBox chkLogOnCount;
        RadCheckBox chkIdleTime;
        Panel pan00;
        RadTextBox txtUSBName;
        Panel pan01;
        RadTextBox txtGuestPassword;
        RadTextBox txtAdminPassword;
        Panel panCreate_Top;
        PictureBox picMenuMark;
        Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        RadPageView mainPage;
        RadPageViewPage mainPage_Create;
        PictureBox pictureBox1;
        PictureBox picGenuine_01;
        RadButton cmdRefresh_Create;
        RadButton cmdToGenuine;
        RadButton cmdCreate;
        RadGridView gridCreate;
        RadPageViewPage mainPage_ViewLog;
        RadPageViewPage mainPage_Option;
        RadDropDownList cboLanguage;
        RadPageViewPage mainPage_Exit;
        RadButton cmdClose;
        Telerik.WinControls.Themes.TelerikMetroTheme telerikMetroTheme1;
        RadPageViewPage mainPage_Release;
        RadGridView gridRelease;
        RadButton cmdRelease;
        RadButton cmdRefresh_Release;
        PictureBox pictureBox2;
        PictureBox pictureBox3;
        RadButton cmdSearch;
        RadGridView gridViewLog;
        RadDateTimePicker dateFrom;
        RadDateTimePicker dateTo;
        RadButton cmdHistory;
        Panel panSub;
        Telerik.WinControls.Themes.TelerikMetroBlueTheme telerikMetroBlueTheme1;
        Panel panSub_Title;
        PictureBox pictureBox4;
        PictureBox pictureBox5;
        Panel panModify;
        Panel panModify_Title;
        RadCheckBox chkIsDestroy_Modify;
        RadButton cmdOK_Modify;
        RadDateTimePicker txtDate_Modify;
        RadSpinEditor intExpireCount_Modify;
        RadCheckBox chkExpireCount_Modify;
        RadCheckBox chkExpireDate_Modify;
        RadTextBox txtUSBName_Modify;
        RadButton cmdViewDetail;
        RadButton cmdPermission;
        RadGridView gridViewLogHistory;
        Panel panDetail;
        Panel pan02_Detail;
        RadCheckBox chkLogOnCount_Detail;
        RadCheckBox chkIdleTime_Detail;
        Panel pan01_Detail;
        RadCheckBox chkReleaseAfterExpired_Detail;
        RadCheckBox chkExpireCount_Detail;
        RadCheckBox chkExpireDate_Detail;
        RadCheckBox chkIsNeedInternet_Detail;
        Panel pan00_Detail;
        RadTextBox txtGuestPassword_Detail;
        RadTextBox txtAdminPassword_Detail;
        Panel panDetail_Top;
        Panel panDetail_Menu;
        PictureBox picMenuMark_Detail;
        Microsoft.VisualBasic.PowerPacks.LineShape lineShape2;
        Panel panDetail_Bottom;
        RadButton cmdNext_Detail;
        RadButton cmdCancel_Detail;
        RadButton cmdPrev_Detail;
        RadTextBox intLogOnCount_Detail;
        RadTextBox intIdleTime_Detail;
        RadTextBox intExpireCount_Detail;
        RadTextBox txtDate_Detail;
        RadButton cmdToHome01;
        RadButton cmdToHome02;
        RadButton cmdToHome03;
        RadPageViewPage mainPage_ChangePassword;
        RadButton cmdChangePassword;
        RadTextBox txtCurPassword;
        RadTextBox txtPassword;
        RadTextBox txtPasswordConfirm;
        RadCheckBox chkSavePassword;
        RadTextBox txtUpdateEMail;
        RadButton cmdUpdateEMail;
        RadGroupBox grpEMail;
        RadGroupBox grpPassword;
        Panel panModify_Bottom;
        RadLabel lblMenu04;
        RadLabel lblMenu03;
        RadLabel lblMenu02;
        RadLabel lblMenu01;
        RadLabel lblMenu00;
        RadLabel lblMenu02_Detail;
        RadLabel lblMenu01_Detail;
        RadLabel lblMenu00_Detail;
        RadLabel lblRemark_Evaluation;
        RadLabel lblRemark_Genuine;
        RadLabel lblRemark;
        RadLabel lblAvailableCount;
        RadLabel lblAvailableCount_c;
        RadLabel lblSerialNo_c;
        RadLabel lblRemark_Evaluation_2;
        RadLabel lblRemark_Genuine_2;
        RadLabel lblRemark_2;
        RadLabel lblInterval;
        RadLabel lblDiscardFinish;
        RadLabel lblDiscardWaiting;
        RadLabel lblUpdateEMail;
        RadLabel lblChangeEMail;
        RadLabel lblConfirmPassword;
        RadLabel lblPassword;
        RadLabel lblCurPassword;
        RadLabel lblChangePassword;
        RadLabel radLabel1;
        RadLabel lblQuitApplication;
        RadLabel lblGuestPassword;
        RadLabel lblAdminPassword;
        RadLabel lblUSBName;
        RadLabel lblUSBName_History;
        RadLabel lblCreateStatus;
        RadLabel lblSettingsUSBName;
        RadLabel lblSettings;
        RadLabel lblUSBName_Modify;
        RadLabel lblGuestPassword_Detail;
        RadLabel lblAdminPassword_Detail;
        RadLabel lblUSBName_Detail;
        Panel panLog_Top;
        Panel panel5;
        Panel panSub_Bottom;
        RadButton cmdSubOK;
        RadLabel lblCreateUSB;
        RadButton cmdCancel_Modify;
        RadButton cmdToHome04;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the thread that owns the form's message loop,
        /// so its handlers run on the UI thread and can touch controls without Invoke.
        /// </summary>
        System.Windows.Forms.Timer tmrVersionUp;
        RadPageViewPage mainPage_Purchase;
        RadLabel lblProductType;
        RadLabel lblProductType_c;
        RadLabel lblExpireDate;
        RadLabel lblExpireDate_c;
        RadLabel lblSerialNo_l_c;
        RadButton cmdPurchase;
        RadLabel lblPurchase;
        RadPageViewPage mainPage_Intro;
        RadPdfViewer pdfIntro;
        System.Windows.Forms.Timer tmrCheckRegisterUntilSuccess;
        RadCheckBox chkReleaseAfterExpired_Modify;
        RadLabel lblAdminPassword_Modify;
        RadTextBox txtAdminPassword_Modify;
        RadSpinEditor intLogOnCount_Modify;
        RadSpinEditor intIdleTime_Modify;
        RadCheckBox chkLogOnCount_Modify;
        RadCheckBox chkIdleTime_Modify;
        RadLabel lblGuestPassword_Modify;
        RadTextBox txtGuestPassword_Modify;
        Panel panel8;
        System.Windows.Forms.Timer tmrCloseMain;
        Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        RadLabel linkMainPage;
        RadLabel lblRemark_Disposal;
        PictureBox pictureBox6;
        RadSpinEditor intViewCount_Modify;
        RadLabel lblViewCount_Modify;
        RadButton cmdLicense;
        Panel panLicense;
        Panel panLicense_Bottom;
        RadButton cmdLicenseCancel;
        Panel panLicense_Action;
        RadButton cmdLicenseOK;
        RadMaskedEditBox txtLicenseKey;
        RadLabel lblLicLicensekey_c;
        Panel panLicense_Middle;
        Panel panLicense_Title;
        RadButton cmdToHomeLicense;
        RadLabel lblLicMessage;
        RadLabel lblLicSerialNo_c;
        RadLabel lblLicLinkDate;
        RadLabel lblLicLinkDate_c;
        RadLabel lblLicPurchaseCount;
        RadLabel lblLicPurchaseCount_c;
        RadLabel lblLicPurchaseDate;
        RadLabel lblLicPurchaseDate_c;
        RadLabel lblLicProductType;
        RadLabel lblLicProductType_c;
        RadLabel lblLicExpireDate;
        RadLabel lblLicExpireDate_c;
        RadLabel lblEMail;
        RadTextBox txtReceiveEMail;
        RadCheckBox chkIsReceiveLog;
        RadLabel lblEMail_Detail;
        RadTextBox txtReceiveEMail_Detail;
        RadCheckBox chkIsReceiveLog_Detail;
        RadLabel lblEMail_Modify;
        RadTextBox txtReceiveEMail_Modify;
        RadCheckBox chkIsReceiveLog_Modify;
        RadCheckBox chkIsTempDisable_Modify;
        RadLabel linkGetLicenseKey;
        Panel panLicense_Current;
        RadLabel lblProductInformation;
        RadLabel lblLicenseKeyInformation;
        Panel panLicense_Middle_2;
        RadTextBox txtSerialNo;
        RadTextBox txtSerialNo_l;
        RadTextBox txtLicSerialNo;
        RadLabel lblLicenseKeyInformation_2;
        RadTextBox txtLatestLicenseKey;
        RadLabel lblLicLicensekey_c2;
        Panel panLicense_Info;
        Panel panLicense_Middle_3;

        /// <summary>
        /// The order here matters. The splash thread is started first so it can show while the rest
        /// runs. Then InitializeComponent runs ahead of the step, language, toolbar and image setup
        /// calls, so those calls work with controls it has already set up.
        /// </summary>
        public frmSecureUSBMain()
        {
            // The lambda only forwards to ShowSplash. The work runs on a new thread, separate from
            // the thread constructing this form.
            System.Threading.Thread splashthread = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                ShowSplash();
            }));
            // A new Thread is a foreground thread by default, so the process will not exit while
            // the splash message loop is running. Start returns at once and the constructor never
            // joins or waits. As a result, clsGlobal.clsGlobal.SplashForm may not yet hold the new
            // splash form while the initialization calls below execute.
            splashthread.Start();

            // InitializeComponent runs on the constructing thread, so every control it sets up
            // belongs to that thread. This is distinct from the splash thread.
            InitializeComponent();
            InitializeStep();
            // Two language setup calls run in sequence, the second one for license text, after
            // InitializeStep and before the toolbar and images are set.
            InitializeLanguage();
            InitializeLanguage_License();
            SetToolbarFrame();
            SetImageToControls();
        }

        /// <summary>
        /// Runs only on the splash thread. It waits 10 milliseconds before doing anything, then
        /// creates the splash form on this same thread.
        /// </summary>
        void ShowSplash()
        {
            System.Threading.Thread.Sleep(10);
            // The splash form is created on the splash thread, so under WinForms rules that thread
            // owns it. Code on any other thread that reaches it through this static global must
            // marshal calls with Invoke or BeginInvoke rather than touching it directly. Each call
            // to ShowSplash replaces whatever the global held before.
            clsGlobal.clsGlobal.SplashForm = new frmSplash();
            // Application.Run starts a message loop on this thread and blocks until the splash
            // form closes. Only then does ShowSplash return and the thread end, which also
            // releases the foreground hold it keeps on the process.
            System.Windows.Forms.Application.Run(clsGlobal.clsGlobal.SplashForm);
        }
    }
}
