using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Telerik.WinControls.UI;
using System.Drawing;

using System.Drawing.Imaging;
using Telerik.WinControls.UI.Docking;




using Newtonsoft.Json;

namespace FolderProtect
{
    public partial class frmSecureUSBMain : RadForm, IMySecureUSBCloseInterface
    {
        /// <summary>
        /// Suspends layout and begins init on every control, then hands off setup to
        /// InitializeComponentPart2 through Part5, called last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewImageColumn gridViewImageColumn1 = new GridViewImageColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn5 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn6 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn7 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn8 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn9 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            panMain = new System.Windows.Forms.Panel();
            mainPage = new Telerik.WinControls.UI.RadPageView();
            mainPage_Intro = new Telerik.WinControls.UI.RadPageViewPage();
            pdfIntro = new Telerik.WinControls.UI.RadPdfViewer();
            mainPage_Create = new Telerik.WinControls.UI.RadPageViewPage();
            txtSerialNo = new Telerik.WinControls.UI.RadTextBox();
            lblAvailableCount = new Telerik.WinControls.UI.RadLabel();
            lblRemark_Evaluation = new Telerik.WinControls.UI.RadLabel();
            lblRemark_Genuine = new Telerik.WinControls.UI.RadLabel();
            lblRemark = new Telerik.WinControls.UI.RadLabel();
            lblAvailableCount_c = new Telerik.WinControls.UI.RadLabel();
            lblSerialNo_c = new Telerik.WinControls.UI.RadLabel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            picGenuine_01 = new System.Windows.Forms.PictureBox();
            cmdRefresh_Create = new Telerik.WinControls.UI.RadButton();
            cmdToGenuine = new Telerik.WinControls.UI.RadButton();
            cmdCreate = new Telerik.WinControls.UI.RadButton();
            gridCreate = new Telerik.WinControls.UI.RadGridView();
            mainPage_Release = new Telerik.WinControls.UI.RadPageViewPage();
            lblRemark_Disposal = new Telerik.WinControls.UI.RadLabel();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            lblRemark_Evaluation_2 = new Telerik.WinControls.UI.RadLabel();
            lblRemark_Genuine_2 = new Telerik.WinControls.UI.RadLabel();
            lblRemark_2 = new Telerik.WinControls.UI.RadLabel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            gridRelease = new Telerik.WinControls.UI.RadGridView();
            cmdRelease = new Telerik.WinControls.UI.RadButton();
            cmdRefresh_Release = new Telerik.WinControls.UI.RadButton();
            mainPage_ViewLog = new Telerik.WinControls.UI.RadPageViewPage();
            gridViewLog = new Telerik.WinControls.UI.RadGridView();
            panel5 = new System.Windows.Forms.Panel();
            panLog_Top = new System.Windows.Forms.Panel();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            cmdSearch = new Telerik.WinControls.UI.RadButton();
            lblInterval = new Telerik.WinControls.UI.RadLabel();
            lblDiscardFinish = new Telerik.WinControls.UI.RadLabel();
            dateTo = new Telerik.WinControls.UI.RadDateTimePicker();
            lblDiscardWaiting = new Telerik.WinControls.UI.RadLabel();
            dateFrom = new Telerik.WinControls.UI.RadDateTimePicker();
            cmdViewDetail = new Telerik.WinControls.UI.RadButton();
            cmdHistory = new Telerik.WinControls.UI.RadButton();
            cmdPermission = new Telerik.WinControls.UI.RadButton();
            mainPage_ChangePassword = new Telerik.WinControls.UI.RadPageViewPage();
            grpEMail = new Telerik.WinControls.UI.RadGroupBox();
            lblUpdateEMail = new Telerik.WinControls.UI.RadLabel();
            lblChangeEMail = new Telerik.WinControls.UI.RadLabel();
            txtUpdateEMail = new Telerik.WinControls.UI.RadTextBox();
            cmdUpdateEMail = new Telerik.WinControls.UI.RadButton();
            grpPassword = new Telerik.WinControls.UI.RadGroupBox();
            txtCurPassword = new Telerik.WinControls.UI.RadTextBox();
            txtPasswordConfirm = new Telerik.WinControls.UI.RadTextBox();
            lblConfirmPassword = new Telerik.WinControls.UI.RadLabel();
            lblPassword = new Telerik.WinControls.UI.RadLabel();
            lblCurPassword = new Telerik.WinControls.UI.RadLabel();
            lblChangePassword = new Telerik.WinControls.UI.RadLabel();
            cmdChangePassword = new Telerik.WinControls.UI.RadButton();
            chkSavePassword = new Telerik.WinControls.UI.RadCheckBox();
            txtPassword = new Telerik.WinControls.UI.RadTextBox();
            mainPage_Option = new Telerik.WinControls.UI.RadPageViewPage();
            radLabel1 = new Telerik.WinControls.UI.RadLabel();
            cboLanguage = new Telerik.WinControls.UI.RadDropDownList();
            mainPage_Purchase = new Telerik.WinControls.UI.RadPageViewPage();
            txtSerialNo_l = new Telerik.WinControls.UI.RadTextBox();
            cmdLicense = new Telerik.WinControls.UI.RadButton();
            linkMainPage = new Telerik.WinControls.UI.RadLabel();
            lblProductType = new Telerik.WinControls.UI.RadLabel();
            lblProductType_c = new Telerik.WinControls.UI.RadLabel();
            lblExpireDate = new Telerik.WinControls.UI.RadLabel();
            lblExpireDate_c = new Telerik.WinControls.UI.RadLabel();
            lblSerialNo_l_c = new Telerik.WinControls.UI.RadLabel();
            cmdPurchase = new Telerik.WinControls.UI.RadButton();
            lblPurchase = new Telerik.WinControls.UI.RadLabel();
            mainPage_Exit = new Telerik.WinControls.UI.RadPageViewPage();
            lblQuitApplication = new Telerik.WinControls.UI.RadLabel();
            cmdClose = new Telerik.WinControls.UI.RadButton();
            panCreate = new System.Windows.Forms.Panel();
            pan04 = new System.Windows.Forms.Panel();
            lblCreateStatus = new Telerik.WinControls.UI.RadLabel();
            pan03 = new System.Windows.Forms.Panel();
            intLogOnCount = new Telerik.WinControls.UI.RadSpinEditor();
            intIdleTime = new Telerik.WinControls.UI.RadSpinEditor();
            chkLogOnCount = new Telerik.WinControls.UI.RadCheckBox();
            chkIdleTime = new Telerik.WinControls.UI.RadCheckBox();
            pan02 = new System.Windows.Forms.Panel();
            lblEMail = new Telerik.WinControls.UI.RadLabel();
            txtReceiveEMail = new Telerik.WinControls.UI.RadTextBox();
            chkIsReceiveLog = new Telerik.WinControls.UI.RadCheckBox();
            txtDate = new Telerik.WinControls.UI.RadDateTimePicker();
            intExpireCount = new Telerik.WinControls.UI.RadSpinEditor();
            chkReleaseAfterExpired = new Telerik.WinControls.UI.RadCheckBox();
            chkExpireCount = new Telerik.WinControls.UI.RadCheckBox();
            chkExpireDate = new Telerik.WinControls.UI.RadCheckBox();
            chkIsNeedInternet = new Telerik.WinControls.UI.RadCheckBox();
            pan01 = new System.Windows.Forms.Panel();
            lblGuestPassword = new Telerik.WinControls.UI.RadLabel();
            lblAdminPassword = new Telerik.WinControls.UI.RadLabel();
            txtGuestPassword = new Telerik.WinControls.UI.RadTextBox();
            txtAdminPassword = new Telerik.WinControls.UI.RadTextBox();
            pan00 = new System.Windows.Forms.Panel();
            lblUSBName = new Telerik.WinControls.UI.RadLabel();
            txtUSBName = new Telerik.WinControls.UI.RadTextBox();
            panCreate_Menu = new System.Windows.Forms.Panel();
            lblMenu04 = new Telerik.WinControls.UI.RadLabel();
            lblMenu03 = new Telerik.WinControls.UI.RadLabel();
            lblMenu02 = new Telerik.WinControls.UI.RadLabel();
            lblMenu01 = new Telerik.WinControls.UI.RadLabel();
            lblMenu00 = new Telerik.WinControls.UI.RadLabel();
            picMenuMark = new System.Windows.Forms.PictureBox();
            shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            panCreate_Bottom = new System.Windows.Forms.Panel();
            cmdNext = new Telerik.WinControls.UI.RadButton();
            cmdCancel = new Telerik.WinControls.UI.RadButton();
            cmdPrev = new Telerik.WinControls.UI.RadButton();
            panCreate_Top = new System.Windows.Forms.Panel();
            cmdToHome04 = new Telerik.WinControls.UI.RadButton();
            lblCreateUSB = new Telerik.WinControls.UI.RadLabel();
            telerikMetroTheme1 = new Telerik.WinControls.Themes.TelerikMetroTheme();
            panSub = new System.Windows.Forms.Panel();
            gridViewLogHistory = new Telerik.WinControls.UI.RadGridView();
            panSub_Bottom = new System.Windows.Forms.Panel();
            cmdSubOK = new Telerik.WinControls.UI.RadButton();
            panSub_Title = new System.Windows.Forms.Panel();
            lblUSBName_History = new Telerik.WinControls.UI.RadLabel();
            cmdToHome01 = new Telerik.WinControls.UI.RadButton();
            telerikMetroBlueTheme1 = new Telerik.WinControls.Themes.TelerikMetroBlueTheme();
            panModify = new System.Windows.Forms.Panel();
            chkIsTempDisable_Modify = new Telerik.WinControls.UI.RadCheckBox();
            lblEMail_Modify = new Telerik.WinControls.UI.RadLabel();
            txtReceiveEMail_Modify = new Telerik.WinControls.UI.RadTextBox();
            chkIsReceiveLog_Modify = new Telerik.WinControls.UI.RadCheckBox();
            panModify_Bottom = new System.Windows.Forms.Panel();
            cmdCancel_Modify = new Telerik.WinControls.UI.RadButton();
            cmdOK_Modify = new Telerik.WinControls.UI.RadButton();
            panModify_Title = new System.Windows.Forms.Panel();
            cmdToHome02 = new Telerik.WinControls.UI.RadButton();
            lblUSBName_Modify = new Telerik.WinControls.UI.RadLabel();
            intViewCount_Modify = new Telerik.WinControls.UI.RadSpinEditor();
            lblViewCount_Modify = new Telerik.WinControls.UI.RadLabel();
            panel8 = new System.Windows.Forms.Panel();
            lblGuestPassword_Modify = new Telerik.WinControls.UI.RadLabel();
            txtGuestPassword_Modify = new Telerik.WinControls.UI.RadTextBox();
            lblAdminPassword_Modify = new Telerik.WinControls.UI.RadLabel();
            txtAdminPassword_Modify = new Telerik.WinControls.UI.RadTextBox();
            intLogOnCount_Modify = new Telerik.WinControls.UI.RadSpinEditor();
            intIdleTime_Modify = new Telerik.WinControls.UI.RadSpinEditor();
            chkLogOnCount_Modify = new Telerik.WinControls.UI.RadCheckBox();
            chkIdleTime_Modify = new Telerik.WinControls.UI.RadCheckBox();
            chkReleaseAfterExpired_Modify = new Telerik.WinControls.UI.RadCheckBox();
            lblSettingsUSBName = new Telerik.WinControls.UI.RadLabel();
            lblSettings = new Telerik.WinControls.UI.RadLabel();
            chkIsDestroy_Modify = new Telerik.WinControls.UI.RadCheckBox();
            txtDate_Modify = new Telerik.WinControls.UI.RadDateTimePicker();
            intExpireCount_Modify = new Telerik.WinControls.UI.RadSpinEditor();
            chkExpireCount_Modify = new Telerik.WinControls.UI.RadCheckBox();
            chkExpireDate_Modify = new Telerik.WinControls.UI.RadCheckBox();
            txtUSBName_Modify = new Telerik.WinControls.UI.RadTextBox();
            panDetail = new System.Windows.Forms.Panel();
            pan02_Detail = new System.Windows.Forms.Panel();
            intLogOnCount_Detail = new Telerik.WinControls.UI.RadTextBox();
            intIdleTime_Detail = new Telerik.WinControls.UI.RadTextBox();
            chkLogOnCount_Detail = new Telerik.WinControls.UI.RadCheckBox();
            chkIdleTime_Detail = new Telerik.WinControls.UI.RadCheckBox();
            pan01_Detail = new System.Windows.Forms.Panel();
            lblEMail_Detail = new Telerik.WinControls.UI.RadLabel();
            txtReceiveEMail_Detail = new Telerik.WinControls.UI.RadTextBox();
            chkIsReceiveLog_Detail = new Telerik.WinControls.UI.RadCheckBox();
            intExpireCount_Detail = new Telerik.WinControls.UI.RadTextBox();
            txtDate_Detail = new Telerik.WinControls.UI.RadTextBox();
            chkReleaseAfterExpired_Detail = new Telerik.WinControls.UI.RadCheckBox();
            chkExpireCount_Detail = new Telerik.WinControls.UI.RadCheckBox();
            chkExpireDate_Detail = new Telerik.WinControls.UI.RadCheckBox();
            chkIsNeedInternet_Detail = new Telerik.WinControls.UI.RadCheckBox();
            pan00_Detail = new System.Windows.Forms.Panel();
            lblGuestPassword_Detail = new Telerik.WinControls.UI.RadLabel();
            lblAdminPassword_Detail = new Telerik.WinControls.UI.RadLabel();
            txtGuestPassword_Detail = new Telerik.WinControls.UI.RadTextBox();
            txtAdminPassword_Detail = new Telerik.WinControls.UI.RadTextBox();
            panDetail_Menu = new System.Windows.Forms.Panel();
            lblMenu02_Detail = new Telerik.WinControls.UI.RadLabel();
            lblMenu01_Detail = new Telerik.WinControls.UI.RadLabel();
            lblMenu00_Detail = new Telerik.WinControls.UI.RadLabel();
            picMenuMark_Detail = new System.Windows.Forms.PictureBox();
            shapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            lineShape2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            panDetail_Bottom = new System.Windows.Forms.Panel();
            cmdNext_Detail = new Telerik.WinControls.UI.RadButton();
            cmdCancel_Detail = new Telerik.WinControls.UI.RadButton();
            cmdPrev_Detail = new Telerik.WinControls.UI.RadButton();
            panDetail_Top = new System.Windows.Forms.Panel();
            lblUSBName_Detail = new Telerik.WinControls.UI.RadLabel();
            cmdToHome03 = new Telerik.WinControls.UI.RadButton();
            tmrVersionUp = new System.Windows.Forms.Timer(this.components);
            tmrCheckRegisterUntilSuccess = new System.Windows.Forms.Timer(this.components);
            tmrCloseMain = new System.Windows.Forms.Timer(this.components);
            panLicense = new System.Windows.Forms.Panel();
            panLicense_Bottom = new System.Windows.Forms.Panel();
            cmdLicenseCancel = new Telerik.WinControls.UI.RadButton();
            panLicense_Info = new System.Windows.Forms.Panel();
            lblLicenseKeyInformation_2 = new Telerik.WinControls.UI.RadLabel();
            txtLatestLicenseKey = new Telerik.WinControls.UI.RadTextBox();
            lblLicLinkDate_c = new Telerik.WinControls.UI.RadLabel();
            lblLicLicensekey_c2 = new Telerik.WinControls.UI.RadLabel();
            lblLicPurchaseCount = new Telerik.WinControls.UI.RadLabel();
            lblLicLinkDate = new Telerik.WinControls.UI.RadLabel();
            lblLicPurchaseCount_c = new Telerik.WinControls.UI.RadLabel();
            lblLicPurchaseDate = new Telerik.WinControls.UI.RadLabel();
            lblLicPurchaseDate_c = new Telerik.WinControls.UI.RadLabel();
            panLicense_Middle_3 = new System.Windows.Forms.Panel();
            panLicense_Action = new System.Windows.Forms.Panel();
            lblLicenseKeyInformation = new Telerik.WinControls.UI.RadLabel();
            cmdLicenseOK = new Telerik.WinControls.UI.RadButton();
            txtLicenseKey = new Telerik.WinControls.UI.RadMaskedEditBox();
            lblLicLicensekey_c = new Telerik.WinControls.UI.RadLabel();
            linkGetLicenseKey = new Telerik.WinControls.UI.RadLabel();
            panLicense_Middle_2 = new System.Windows.Forms.Panel();
            panLicense_Current = new System.Windows.Forms.Panel();
            txtLicSerialNo = new Telerik.WinControls.UI.RadTextBox();
            lblProductInformation = new Telerik.WinControls.UI.RadLabel();
            lblLicSerialNo_c = new Telerik.WinControls.UI.RadLabel();
            lblLicProductType_c = new Telerik.WinControls.UI.RadLabel();
            lblLicProductType = new Telerik.WinControls.UI.RadLabel();
            lblLicExpireDate_c = new Telerik.WinControls.UI.RadLabel();
            lblLicExpireDate = new Telerik.WinControls.UI.RadLabel();
            panLicense_Middle = new System.Windows.Forms.Panel();
            panLicense_Title = new System.Windows.Forms.Panel();
            cmdToHomeLicense = new Telerik.WinControls.UI.RadButton();
            lblLicMessage = new Telerik.WinControls.UI.RadLabel();
            panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mainPage)).BeginInit();
            mainPage.SuspendLayout();
            mainPage_Intro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pdfIntro)).BeginInit();
            mainPage_Create.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblAvailableCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRemark_Evaluation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRemark_Genuine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblAvailableCount_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblSerialNo_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picGenuine_01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdRefresh_Create)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdToGenuine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridCreate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridCreate.MasterTemplate)).BeginInit();
            mainPage_Release.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblRemark_Disposal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRemark_Evaluation_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRemark_Genuine_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblRemark_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridRelease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridRelease.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdRelease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdRefresh_Release)).BeginInit();
            mainPage_ViewLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridViewLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewLog.MasterTemplate)).BeginInit();
            panLog_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblDiscardFinish)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblDiscardWaiting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdPermission)).BeginInit();
            mainPage_ChangePassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grpEMail)).BeginInit();
            grpEMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblUpdateEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblChangeEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUpdateEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdUpdateEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpPassword)).BeginInit();
            grpPassword.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtCurPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPasswordConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblConfirmPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblCurPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblChangePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdChangePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkSavePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtPassword)).BeginInit();
            mainPage_Option.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboLanguage)).BeginInit();
            mainPage_Purchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSerialNo_l)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(linkMainPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblProductType_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblExpireDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblSerialNo_l_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblPurchase)).BeginInit();
            mainPage_Exit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblQuitApplication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdClose)).BeginInit();
            panCreate.SuspendLayout();
            pan04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblCreateStatus)).BeginInit();
            pan03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(intLogOnCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(intIdleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkLogOnCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIdleTime)).BeginInit();
            pan02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtReceiveEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsReceiveLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(intExpireCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkReleaseAfterExpired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkExpireCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsNeedInternet)).BeginInit();
            pan01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblGuestPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblAdminPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGuestPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAdminPassword)).BeginInit();
            pan00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblUSBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUSBName)).BeginInit();
            panCreate_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblMenu04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblMenu03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblMenu02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblMenu01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblMenu00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picMenuMark)).BeginInit();
            panCreate_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmdNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdPrev)).BeginInit();
            panCreate_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmdToHome04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblCreateUSB)).BeginInit();
            panSub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridViewLogHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridViewLogHistory.MasterTemplate)).BeginInit();
            panSub_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmdSubOK)).BeginInit();
            panSub_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblUSBName_History)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdToHome01)).BeginInit();
            panModify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkIsTempDisable_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblEMail_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtReceiveEMail_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsReceiveLog_Modify)).BeginInit();
            panModify_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmdCancel_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdOK_Modify)).BeginInit();
            panModify_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmdToHome02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblUSBName_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(intViewCount_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblViewCount_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblGuestPassword_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGuestPassword_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblAdminPassword_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAdminPassword_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(intLogOnCount_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(intIdleTime_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkLogOnCount_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIdleTime_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkReleaseAfterExpired_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblSettingsUSBName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsDestroy_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDate_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(intExpireCount_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkExpireCount_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkExpireDate_Modify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtUSBName_Modify)).BeginInit();
            panDetail.SuspendLayout();
            pan02_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(intLogOnCount_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(intIdleTime_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkLogOnCount_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIdleTime_Detail)).BeginInit();
            pan01_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblEMail_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtReceiveEMail_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsReceiveLog_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(intExpireCount_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDate_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkReleaseAfterExpired_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkExpireCount_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkExpireDate_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIsNeedInternet_Detail)).BeginInit();
            pan00_Detail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblGuestPassword_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblAdminPassword_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGuestPassword_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtAdminPassword_Detail)).BeginInit();
            panDetail_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblMenu02_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblMenu01_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblMenu00_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picMenuMark_Detail)).BeginInit();
            panDetail_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmdNext_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdCancel_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdPrev_Detail)).BeginInit();
            panDetail_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblUSBName_Detail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdToHome03)).BeginInit();
            panLicense.SuspendLayout();
            panLicense_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmdLicenseCancel)).BeginInit();
            panLicense_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblLicenseKeyInformation_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtLatestLicenseKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicLinkDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicLicensekey_c2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicPurchaseCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicLinkDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicPurchaseCount_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicPurchaseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicPurchaseDate_c)).BeginInit();
            panLicense_Action.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblLicenseKeyInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmdLicenseOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtLicenseKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicLicensekey_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(linkGetLicenseKey)).BeginInit();
            panLicense_Current.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtLicSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblProductInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicSerialNo_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicProductType_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicExpireDate_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicExpireDate)).BeginInit();
            panLicense_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmdToHomeLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblLicMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // panMain
            // 
            panMain.Controls.Add(mainPage);
            panMain.Location = new System.Drawing.Point(2, 15);
            panMain.Name = "panMain";
            panMain.Size = new System.Drawing.Size(98, 76);
            panMain.TabIndex = 29;
            panMain.Paint += new PaintEventHandler(this.panMain_Paint);
            // 
            // mainPage
            // 
            mainPage.Controls.Add(mainPage_Intro);
            mainPage.Controls.Add(mainPage_Create);
            mainPage.Controls.Add(mainPage_Release);
            mainPage.Controls.Add(mainPage_ViewLog);
            mainPage.Controls.Add(mainPage_ChangePassword);
            mainPage.Controls.Add(mainPage_Option);
            mainPage.Controls.Add(mainPage_Purchase);
            mainPage.Controls.Add(mainPage_Exit);
            mainPage.DefaultPage = mainPage_Intro;
            mainPage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mainPage.ItemSize = new System.Drawing.Size(250, 50);
            mainPage.ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualSize;
            mainPage.Location = new System.Drawing.Point(12, 23);
            mainPage.MinimumSize = new System.Drawing.Size(250, 50);
            mainPage.Name = "mainPage";
            // 
            // mainPage.RootElement
            // 
            mainPage.RootElement.MinSize = new System.Drawing.Size(250, 50);
            mainPage.SelectedPage = mainPage_Intro;
            mainPage.Size = new System.Drawing.Size(980, 642);
            mainPage.TabIndex = 28;
            mainPage.Text = "radPageView1";
            mainPage.ThemeName = "TelerikMetro";
            mainPage.SelectedPageChanging += new System.EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.mainPage_SelectedPageChanging);
            mainPage.SelectedPageChanged += new System.EventHandler(this.mainPage_SelectedPageChanged);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(mainPage.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(mainPage.GetChildAt(0))).StripAlignment = Telerik.WinControls.UI.StripViewAlignment.Left;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(mainPage.GetChildAt(0))).ItemDragMode = Telerik.WinControls.UI.PageViewItemDragMode.Preview;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(mainPage.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualSize;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(mainPage.GetChildAt(0))).ItemContentOrientation = Telerik.WinControls.UI.PageViewContentOrientation.Horizontal;
            // 
            // mainPage_Intro
            // 
            mainPage_Intro.Controls.Add(pdfIntro);
            mainPage_Intro.ItemSize = new System.Drawing.SizeF(250F, 50F);
            mainPage_Intro.Location = new System.Drawing.Point(256, 5);
            mainPage_Intro.Name = "mainPage_Intro";
            mainPage_Intro.Size = new System.Drawing.Size(719, 632);
            mainPage_Intro.Text = "Intro";
            // 
            // pdfIntro
            // 
            pdfIntro.Dock = System.Windows.Forms.DockStyle.Fill;
            pdfIntro.EnableKeyMap = true;
            pdfIntro.EnableThumbnails = false;
            pdfIntro.Location = new System.Drawing.Point(0, 0);
            pdfIntro.Name = "pdfIntro";
            pdfIntro.Size = new System.Drawing.Size(719, 632);
            pdfIntro.TabIndex = 109;
            pdfIntro.Text = "radPdfViewer1";
            pdfIntro.ThemeName = "TelerikMetro";
            pdfIntro.ThumbnailsScaleFactor = 0.15F;
            // 
            // mainPage_Create
            // 
            mainPage_Create.Controls.Add(txtSerialNo);
            mainPage_Create.Controls.Add(lblAvailableCount);
            mainPage_Create.Controls.Add(lblRemark_Evaluation);
            mainPage_Create.Controls.Add(lblRemark_Genuine);
            mainPage_Create.Controls.Add(lblRemark);
            mainPage_Create.Controls.Add(lblAvailableCount_c);
            mainPage_Create.Controls.Add(lblSerialNo_c);
            mainPage_Create.Controls.Add(pictureBox1);
            mainPage_Create.Controls.Add(picGenuine_01);
            mainPage_Create.Controls.Add(cmdRefresh_Create);
            mainPage_Create.Controls.Add(cmdToGenuine);
            mainPage_Create.Controls.Add(cmdCreate);
            mainPage_Create.Controls.Add(gridCreate);
            mainPage_Create.ItemSize = new System.Drawing.SizeF(250F, 50F);
            mainPage_Create.Location = new System.Drawing.Point(256, 5);
            mainPage_Create.Name = "mainPage_Create";
            mainPage_Create.Size = new System.Drawing.Size(719, 632);
            mainPage_Create.Text = "Create";
            // 
            // txtSerialNo
            // 
            txtSerialNo.BackColor = System.Drawing.Color.Transparent;
            txtSerialNo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSerialNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtSerialNo.Location = new System.Drawing.Point(357, 29);
            txtSerialNo.MaxLength = 64;
            txtSerialNo.Name = "txtSerialNo";
            txtSerialNo.ReadOnly = true;
            txtSerialNo.Size = new System.Drawing.Size(284, 26);
            txtSerialNo.TabIndex = 58;
            txtSerialNo.TabStop = false;
            txtSerialNo.ThemeName = "TelerikMetro";
            // 
            // lblAvailableCount
            // 
            lblAvailableCount.AutoSize = false;
            lblAvailableCount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAvailableCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblAvailableCount.Location = new System.Drawing.Point(357, 62);
            lblAvailableCount.Name = "lblAvailableCount";
            lblAvailableCount.Size = new System.Drawing.Size(343, 38);
            lblAvailableCount.TabIndex = 54;
            lblAvailableCount.Text = "12";
            lblAvailableCount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            lblAvailableCount.ThemeName = "ControlDefault";
            // 
            // lblRemark_Evaluation
            // 
            lblRemark_Evaluation.AutoSize = false;
            lblRemark_Evaluation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemark_Evaluation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblRemark_Evaluation.Location = new System.Drawing.Point(113, 531);
            lblRemark_Evaluation.Name = "lblRemark_Evaluation";
            lblRemark_Evaluation.Size = new System.Drawing.Size(594, 58);
            lblRemark_Evaluation.TabIndex = 57;
            lblRemark_Evaluation.Text = "Secure USB made by evaluation product";
            lblRemark_Evaluation.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            lblRemark_Evaluation.ThemeName = "ControlDefault";
            // 
            // lblRemark_Genuine
            // 
            lblRemark_Genuine.AutoSize = false;
            lblRemark_Genuine.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemark_Genuine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblRemark_Genuine.Location = new System.Drawing.Point(113, 467);
            lblRemark_Genuine.Name = "lblRemark_Genuine";
            lblRemark_Genuine.Size = new System.Drawing.Size(594, 58);
            lblRemark_Genuine.TabIndex = 56;
            lblRemark_Genuine.Text = "Secure USB made by genuine product";
            lblRemark_Genuine.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            lblRemark_Genuine.ThemeName = "ControlDefault";
            // 
            // lblRemark
            // 
            lblRemark.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblRemark.Location = new System.Drawing.Point(30, 433);
            lblRemark.Name = "lblRemark";
            lblRemark.Size = new System.Drawing.Size(142, 21);
            lblRemark.TabIndex = 55;
            lblRemark.Text = "USB Status Description";
            lblRemark.ThemeName = "ControlDefault";
            // 
            // lblAvailableCount_c
            // 
            lblAvailableCount_c.AutoSize = false;
            lblAvailableCount_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAvailableCount_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblAvailableCount_c.Location = new System.Drawing.Point(30, 62);
            lblAvailableCount_c.Name = "lblAvailableCount_c";
            lblAvailableCount_c.Size = new System.Drawing.Size(313, 38);
            lblAvailableCount_c.TabIndex = 53;
            lblAvailableCount_c.Text = "Available count for creating secure USB";
            lblAvailableCount_c.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            lblAvailableCount_c.ThemeName = "ControlDefault";
            // 
            // lblSerialNo_c
            // 
            lblSerialNo_c.AutoSize = false;
            lblSerialNo_c.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSerialNo_c.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblSerialNo_c.Location = new System.Drawing.Point(30, 32);
            lblSerialNo_c.Name = "lblSerialNo_c";
            lblSerialNo_c.Size = new System.Drawing.Size(313, 21);
            lblSerialNo_c.TabIndex = 51;
            lblSerialNo_c.Text = "Serial No";
            lblSerialNo_c.ThemeName = "ControlDefault";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = global::FolderProtect.Properties.Resources.SecureUSB_Genuine;
            pictureBox1.Location = new System.Drawing.Point(72, 483);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(25, 27);
            pictureBox1.TabIndex = 47;
            pictureBox1.TabStop = false;
            // 
            // picGenuine_01
            // 
            picGenuine_01.Image = global::FolderProtect.Properties.Resources.SecureUSB_Evaluation;
            picGenuine_01.Location = new System.Drawing.Point(72, 547);
            picGenuine_01.Name = "picGenuine_01";
            picGenuine_01.Size = new System.Drawing.Size(25, 27);
            picGenuine_01.TabIndex = 46;
            picGenuine_01.TabStop = false;
            // 
            // cmdRefresh_Create
            // 
            cmdRefresh_Create.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdRefresh_Create.Location = new System.Drawing.Point(30, 376);
            cmdRefresh_Create.Name = "cmdRefresh_Create";
            cmdRefresh_Create.Size = new System.Drawing.Size(150, 32);
            cmdRefresh_Create.TabIndex = 0;
            cmdRefresh_Create.Text = "Refresh";
            cmdRefresh_Create.ThemeName = "TelerikMetro";
            cmdRefresh_Create.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdToGenuine
            // 
            cmdToGenuine.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdToGenuine.Location = new System.Drawing.Point(557, 376);
            cmdToGenuine.Name = "cmdToGenuine";
            cmdToGenuine.Size = new System.Drawing.Size(150, 32);
            cmdToGenuine.TabIndex = 2;
            cmdToGenuine.Text = "To Genuine";
            cmdToGenuine.ThemeName = "TelerikMetro";
            cmdToGenuine.Click += new System.EventHandler(this.cmdToGenuine_Click);
            // 
            // cmdCreate
            // 
            cmdCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cmdCreate.Location = new System.Drawing.Point(392, 376);
            cmdCreate.Name = "cmdCreate";
            cmdCreate.Size = new System.Drawing.Size(150, 32);
            cmdCreate.TabIndex = 1;
            cmdCreate.Text = "Create";
            cmdCreate.ThemeName = "TelerikMetro";
            cmdCreate.Click += new System.EventHandler(this.cmdCreate_Click);
            // 
            // gridCreate
            // 
            gridCreate.AllowDrop = true;
            gridCreate.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCreate.Location = new System.Drawing.Point(30, 105);
            // 
            // gridCreate.MasterTemplate
            // 
            gridCreate.MasterTemplate.AllowAddNewRow = false;
            gridCreate.MasterTemplate.AllowCellContextMenu = false;
            gridCreate.MasterTemplate.AllowColumnHeaderContextMenu = false;
            gridCreate.MasterTemplate.AllowDragToGroup = false;
            gridCreate.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewTextBoxColumn1.HeaderText = "Drive";
            gridViewTextBoxColumn1.Name = "Drive";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 60;
            gridViewImageColumn1.HeaderText = "Status";
            gridViewImageColumn1.Name = "Status";
            gridViewImageColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn2.HeaderText = "IsSecure";
            gridViewTextBoxColumn2.Name = "IsSecure";
            gridViewTextBoxColumn3.HeaderText = "IsEvaluation";
            gridViewTextBoxColumn3.Name = "IsEvaluation";
            gridViewTextBoxColumn4.HeaderText = "IsDiscard";
            gridViewTextBoxColumn4.Name = "IsDiscard";
            gridViewTextBoxColumn5.HeaderText = "EvaluationRemainCount";
            gridViewTextBoxColumn5.Name = "EvaluationRemainCount";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn6.HeaderText = "Volume Label";
            gridViewTextBoxColumn6.Multiline = true;
            gridViewTextBoxColumn6.Name = "VolumeLabel";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 250;
            gridViewTextBoxColumn6.WrapText = true;
            gridViewTextBoxColumn7.HeaderText = "NormalCapacity";
            gridViewTextBoxColumn7.Name = "NormalCapacity";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.HeaderText = "Secure Capacity";
            gridViewTextBoxColumn8.Name = "SecureCapacity";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.HeaderText = "SecureDriveLetter";
            gridViewTextBoxColumn9.Name = "SecureDriveLetter";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridCreate.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewImageColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9});
            gridCreate.MasterTemplate.ShowGroupedColumns = true;
            gridCreate.MasterTemplate.ViewDefinition = tableViewDefinition1;
            gridCreate.Name = "gridCreate";
            gridCreate.ShowGroupPanel = false;
            gridCreate.ShowNoDataText = false;
            gridCreate.Size = new System.Drawing.Size(677, 247);
            gridCreate.TabIndex = 3;
            gridCreate.ThemeName = "TelerikMetro";
            gridCreate.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.gridCreate_CellFormatting);
            gridCreate.SelectionChanged += new System.EventHandler(this.gridCreate_SelectionChanged);
            gridCreate.CustomSorting += new Telerik.WinControls.UI.GridViewCustomSortingEventHandler(this.gridCreate_CustomSorting);
            // 
            // mainPage_Release
            // 
            mainPage_Release.Controls.Add(lblRemark_Disposal);
            mainPage_Release.Controls.Add(pictureBox6);
            mainPage_Release.Controls.Add(lblRemark_Evaluation_2);
            mainPage_Release.Controls.Add(lblRemark_Genuine_2);
            mainPage_Release.Controls.Add(lblRemark_2);
            mainPage_Release.Controls.Add(pictureBox2);
            mainPage_Release.Controls.Add(pictureBox3);
            mainPage_Release.Controls.Add(gridRelease);
            mainPage_Release.Controls.Add(cmdRelease);
            mainPage_Release.Controls.Add(cmdRefresh_Release);
            mainPage_Release.ItemSize = new System.Drawing.SizeF(250F, 50F);
            mainPage_Release.Location = new System.Drawing.Point(256, 5);
            mainPage_Release.Name = "mainPage_Release";
            mainPage_Release.Size = new System.Drawing.Size(719, 632);
            mainPage_Release.Text = "Release";
            // 
            // lblRemark_Disposal
            // 
            lblRemark_Disposal.AutoSize = false;
            lblRemark_Disposal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemark_Disposal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblRemark_Disposal.Location = new System.Drawing.Point(113, 592);
            lblRemark_Disposal.Name = "lblRemark_Disposal";
            lblRemark_Disposal.Size = new System.Drawing.Size(594, 58);
            lblRemark_Disposal.TabIndex = 72;
            lblRemark_Disposal.Text = "Disposal USB";
            lblRemark_Disposal.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            lblRemark_Disposal.ThemeName = "ControlDefault";
            // 
            // pictureBox6
            // 
            pictureBox6.Image = global::FolderProtect.Properties.Resources.SecureUSB_Discard;
            pictureBox6.Location = new System.Drawing.Point(72, 608);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(25, 27);
            pictureBox6.TabIndex = 71;
            pictureBox6.TabStop = false;
            // 
            // lblRemark_Evaluation_2
            // 
            lblRemark_Evaluation_2.AutoSize = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
