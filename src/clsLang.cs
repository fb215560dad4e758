// Every UI string in English and Korean, picked by the language saved in the registry.
using Microsoft.Win32;

namespace clsLang
{
    /// <summary>
    /// Each message is a static property that calls L on every read, so a caption takes the
    /// language in force when it is read, while text already assigned to a control keeps its old
    /// language. Every pair must keep the same {n} placeholders. Callers pass one argument list for
    /// both texts, and string.Format throws FormatException when a text asks for an index the
    /// arguments lack.
    /// </summary>
    public class clsLang
    {
        /// <summary>
        /// This is the same HKCU key in which clsRegister keeps SerialNo and EMail, and the
        /// language is the Language value beside them.
        /// </summary>
        const string RegPath = @"Software\SecureUSB";
        /// <summary>
        /// The flag is static, so all instances and every property share one choice. It starts
        /// false, so text reads as English until GetLanguage or SetLanguage runs.
        /// </summary>
        static bool bKorean;
        /// <summary>
        /// Picks between the two texts at call time, so flipping bKorean changes every later read
        /// of the properties below at once.
        /// </summary>
        static string L(string en, string ko) => bKorean ? ko : en;

        /// <summary>
        /// Load the saved language. Only "ko" selects Korean; anything else, or nothing saved, is English.
        /// </summary>
        public void GetLanguage()
        {
            // Any failure while reading the registry falls back to English instead of reaching the
            // caller.
            try
            {
                // OpenSubKey gives null when the key was never created, GetValue gives null when
                // Language is absent, and a value stored as a number gives null from the as-cast.
                // All three compare unequal to "ko", so English is chosen. The comparison is
                // ordinal and case-sensitive, so "KO" also gives English.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegPath))
                    bKorean = (key?.GetValue("Language") as string) == "ko";
            }
            catch { bKorean = false; }
        }

        /// <summary>
        /// Switch to "ko" or "en" and save it so it is used at the next start.
        /// </summary>
        public static void SetLanguage(string szLanguage)
        {
            // The flag is set before saving, so the switch takes effect for this run even when the
            // write below fails. Only exactly "ko" selects Korean: SetLanguage("KO") or
            // SetLanguage("ja") switches to English.
            bKorean = szLanguage == "ko";
            // Write errors are swallowed, and the choice then lasts only until the program exits.
            try
            {
                // CreateSubKey opens the key or creates it. The value written comes from
                // GetLanguageCode, not from szLanguage, so the registry only ever holds "ko" or
                // "en"; SetLanguage("ja") stores "en".
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegPath))
                    key?.SetValue("Language", GetLanguageCode());
            }
            catch { }
        }

        /// <summary>
        /// Derived from the flag, so it returns one of the two codes GetLanguage recognizes and
        /// always agrees with what the properties return.
        /// </summary>
        public static string GetLanguageCode() => bKorean ? "ko" : "en";

        // Common buttons and message box titles
        public static string msg_ok => L("OK", "확인");
        /// <summary>
        /// From here on, each property is one pair of texts: English is the first argument of L and
        /// Korean the second, so swapping them would reverse the languages.
        /// </summary>
        public static string msg_cancel => L("Cancel", "취소");
        public static string msg_yes => L("Yes", "예");
        public static string msg_no => L("No", "아니요");
        public static string msg_retry => L("Retry", "다시 시도");
        public static string msg_ignore => L("Ignore", "무시");
        public static string msg_abort => L("Abort", "중단");
        public static string msg_close => L("Close", "닫기");
        public static string msg_next => L("Next", "다음");
        public static string msg_create => L("Create", "만들기");
        public static string msg_register => L("Register", "등록");
        public static string msg_reregister => L("Re-register", "재등록");
        public static string msg_purchase => L("Purchase", "구매");
        public static string msg_purchase_later => L("Later", "나중에");
        public static string msg_notify => L("Notice", "알림");
        public static string msg_warning => L("Warning", "경고");
        public static string msg_error => L("Error", "오류");

        // Program start
        public static string msg_already_running => L("The program is already running.", "프로그램이 이미 실행 중입니다.");
        /// <summary>
        /// {0} receives the other user account through string.Format, and both texts place it in
        /// parentheses.
        /// </summary>
        public static string msg_switch_user => L("The program is already running under another user account ({0}). Please switch to that user.", "프로그램이 다른 사용자 계정({0})에서 이미 실행 중입니다. 해당 사용자로 전환하십시오.");

        // Product and licence
        public static string msg_product_secureusb => L("Secure USB", "보안 USB");
        public static string msg_product_information => L("Product information", "제품 정보");
        public static string msg_product_type => L("Product type", "제품 유형");
        /// <summary>
        /// Genuine and Evaluation are the two values that go with the product type label above.
        /// </summary>
        public static string msg_product_type_genuine => L("Genuine", "정품");
        public static string msg_product_type_evaluation => L("Evaluation", "체험판");
        public static string msg_serialno => L("Serial No", "시리얼 번호");
        /// <summary>
        /// This is the key the server mails when a serial is already in use on another PC, as
        /// msg_register_duplicate_send_activationkey says; GetProdInformationFromSite sends it to
        /// the server as RK.
        /// </summary>
        public static string msg_activationkey => L("Activation Key", "재활성화 암호");
        public static string msg_licensekey => L("License key", "라이선스 키");
        public static string msg_licensekey_information => L("License information", "라이선스 정보");
        public static string msg_licensekey_latest => L("Latest used license information", "최근 사용한 라이선스 정보");
        /// <summary>
        /// GetLicenseKey in clsRegister asks the server to mail the key, then shows
        /// msg_licensekey_sent or msg_licensekey_not_sent.
        /// </summary>
        public static string msg_licensekey_forgot => L("Forgot your license key? Click here to get it by your registered email.", "라이선스 키를 잊으셨습니까? 등록된 이메일로 받으려면 여기를 클릭하십시오.");
        public static string msg_expire_date => L("Expiry date", "만료일");
        public static string msg_expire_condition => L("Expiry condition", "만료 조건");
        /// <summary>
        /// Label for a remaining count such as the one clsRegister.FillLicense stores in
        /// g_USBRemainCount.
        /// </summary>
        public static string msg_usb_available_count => L("Available USB count", "USB 생성 가능 횟수");
        public static string msg_purchase_date => L("Purchase date", "구매일");
        public static string msg_purchase_period => L("Purchase period", "구매 기간");
        public static string msg_purchase_times => L("Purchase count", "구매 횟수");
        public static string msg_register_date => L("Registration date", "등록일");
        public static string msg_unlimited_license => L("Unlimited", "무제한");
        /// <summary>
        /// Units placed after a number, such as a purchase count or a number of years; the Korean
        /// forms have no plural.
        /// </summary>
        public static string msg_times => L("times", "회");
        public static string msg_year => L("year(s)", "년");
        public static string msg_none => L("None", "없음");

        // Registration
        public static string msg_register_window => L("Registration", "제품 등록");
        public static string msg_register_prev_serialno => L("If you have a serial number you used before, please enter it.", "이전에 사용하던 시리얼 번호가 있으면 입력하십시오.");
        public static string msg_register_getserialno_link => L("Click here to get your serial number.", "시리얼 번호를 받으려면 여기를 클릭하십시오.");
        public static string msg_register_forgotserialno_link => L("Forgot your serial number?", "시리얼 번호를 잊으셨습니까?");
        public static string msg_register_input_serialno => L("Please enter your serial number.", "시리얼 번호를 입력하십시오.");
        /// <summary>
        /// clsRegister.GetPassword and GetLicenseKey show this when RequestToServer returns -1,
        /// meaning the server could not be reached or sent an empty answer.
        /// </summary>
        public static string msg_register_network_fail => L("Cannot connect to the server. Please check your internet connection.", "서버에 연결할 수 없습니다. 인터넷 연결을 확인하십시오.");
        /// <summary>
        /// GetProdInformationFromSite returns Error_DB both for a server code outside 0 to 3 and
        /// when saving the status code locally fails.
        /// </summary>
        public static string msg_register_internal_error => L("An internal server error occurred. Please try again later.", "서버 내부 오류가 발생했습니다. 잠시 후 다시 시도하십시오.");
        /// <summary>
        /// This and the next messages match RegisterType.Error_WrongSerialNo,
        /// Error_DuplicateSerialNo and Error_WrongReActivateKey, which GetProdInformationFromSite
        /// returns for server codes 1, 2 and 3.
        /// </summary>
        public static string msg_register_wrong_serialno => L("The serial number is not valid.", "시리얼 번호가 올바르지 않습니다.");
        public static string msg_register_duplicate => L("This serial number is already in use on another PC.", "이 시리얼 번호는 이미 다른 PC에서 사용 중입니다.");
        /// <summary>
        /// {0} is the e-mail address; for a duplicate serial, GetProdInformationFromSite hands back
        /// the server's Message in szMessage. The \n splits the text into two lines in both
        /// languages.
        /// </summary>
        public static string msg_register_duplicate_send_activationkey => L("This serial number is already in use on another PC.\nAn activation key has been sent to {0}. Please enter it.", "이 시리얼 번호는 이미 다른 PC에서 사용 중입니다.\n{0}(으)로 보낸 재활성화 암호를 입력하십시오.");
        public static string msg_register_wrong_activatekey => L("The activation key is not valid.", "재활성화 암호가 올바르지 않습니다.");
        /// <summary>
        /// {0} is the serial number entered.
        /// </summary>
        public static string msg_already_used_serialno => L("The serial number used before on this PC ({0}) has been entered. Click OK to register it.", "이 PC에서 이전에 사용한 시리얼 번호({0})를 입력했습니다. 등록하려면 확인을 누르십시오.");
        public static string msg_register_cancel => L("Do you want to cancel the registration?", "제품 등록을 취소하시겠습니까?");
        /// <summary>
        /// Matches RegisterType.Expired, which is returned when the server accepts the serial but
        /// sets IsExpired to 1.
        /// </summary>
        public static string msg_register_expired => L("Your license has expired. Please purchase a license.", "라이선스가 만료되었습니다. 라이선스를 구매하십시오.");
        public static string msg_register_expired_sooner => L("You are using the evaluation version, or your license will expire soon. Please purchase a license.", "체험판을 사용 중이거나 라이선스가 곧 만료됩니다. 라이선스를 구매하십시오.");
        /// <summary>
        /// The USB and document messages come in pairs: the *_sooner text warns that few uses
        /// remain, and the *_please_purchase text below says none remain.
        /// </summary>
        public static string msg_register_expired_usb_sooner => L("Only a few secure USB creations are left. Please purchase more.", "보안 USB 생성 가능 횟수가 얼마 남지 않았습니다. 추가로 구매하십시오.");
        public static string msg_register_expired_doc_sooner => L("Only a few document uses are left. Please purchase more.", "문서 사용 가능 횟수가 얼마 남지 않았습니다. 추가로 구매하십시오.");
        public static string msg_usb_please_purchase => L("No secure USB creations are left. Please purchase more.", "보안 USB 생성 가능 횟수가 남아 있지 않습니다. 추가로 구매하십시오.");
        public static string msg_doc_please_purchase => L("No document uses are left. Please purchase more.", "문서 사용 가능 횟수가 남아 있지 않습니다. 추가로 구매하십시오.");
        public static string msg_register_licensekey => L("Register License Key", "라이선스 키 등록");
        public static string msg_register_licensekey_serialno => L("If you have purchased a license key, please register it to your serial number.", "라이선스 키를 구매하셨다면 시리얼 번호에 등록하십시오.");
        public static string msg_register_input_licensekey => L("Please enter the whole license key.", "라이선스 키를 모두 입력하십시오.");
        public static string msg_register_wrong_licensekey => L("The license key is not valid.", "라이선스 키가 올바르지 않습니다.");
        /// <summary>
        /// {0} is the serial number the key was registered to.
        /// </summary>
        public static string msg_register_success_licensekey => L("The license key has been registered to serial number {0}.", "라이선스 키가 시리얼 번호 {0}에 등록되었습니다.");
        public static string msg_register_already_same_used_licensekey => L("This license key is already registered to this serial number.", "이 라이선스 키는 이미 이 시리얼 번호에 등록되어 있습니다.");
        /// <summary>
        /// {0} is the other serial, which SetLinkLicenseKey stores in g_Link_SerialNo when the
        /// server answers with ErrorCode 3.
        /// </summary>
        public static string msg_register_already_used_licensekey => L("This license key is already registered to another serial number ({0}).", "이 라이선스 키는 이미 다른 시리얼 번호({0})에 등록되어 있습니다.");

        // Create secure USB
        public static string msg_usb_input_secure_usb_name => L("Please enter a name for the secure USB.", "보안 USB 이름을 입력하십시오.");
        public static string msg_usb_input_admin_password => L("Please enter the admin password.", "관리자 비밀번호를 입력하십시오.");
        public static string msg_usb_input_guest_password => L("Please enter the guest password.", "게스트 비밀번호를 입력하십시오.");
        public static string msg_doc_input_email => L("Please enter the email address to receive logs.", "로그를 받을 이메일 주소를 입력하십시오.");
        public static string msg_input_email_correctly => L("Please enter a valid email address.", "올바른 이메일 주소를 입력하십시오.");
        /// <summary>
        /// The \n puts the warning that the drive's data is erased on a line of its own in both
        /// languages.
        /// </summary>
        public static string msg_usb_create_ready_confirm => L("Ready to create the secure USB. Click Create to start.\nAll data on the USB drive will be erased.", "보안 USB를 만들 준비가 되었습니다. 만들기를 누르면 시작합니다.\nUSB 드라이브의 모든 데이터가 삭제됩니다.");
        public static string msg_usb_cancel_create => L("Do you want to cancel creating the secure USB?", "보안 USB 만들기를 취소하시겠습니까?");
        public static string msg_usb_creating => L("Creating the secure USB. Please wait...", "보안 USB를 만들고 있습니다. 잠시 기다려 주십시오...");
        public static string msg_usb_created => L("The secure USB has been created.", "보안 USB를 만들었습니다.");
        /// <summary>
        /// {0} is the number of uses an evaluation secure USB allows.
        /// </summary>
        public static string msg_usb_created_evaluation_desc => L("A secure USB made with the evaluation version can be used {0} times.", "체험판으로 만든 보안 USB는 {0}회까지 사용할 수 있습니다.");
        public static string msg_usb_fail_to_create => L("Failed to create the secure USB.", "보안 USB를 만들지 못했습니다.");
        public static string msg_usb_insert_retry => L("Please remove the USB drive, insert it again and retry.", "USB 드라이브를 뺐다가 다시 꽂은 후 다시 시도하십시오.");
        public static string msg_usb_check_internet => L("Could not register the secure USB with the server. Please check your internet connection.", "보안 USB 정보를 서버에 등록하지 못했습니다. 인터넷 연결을 확인하십시오.");
        public static string msg_usb_reinstall => L("Program files are missing. Please reinstall the program.", "프로그램 파일이 없습니다. 프로그램을 다시 설치하십시오.");
        public static string msg_usb_cannot_copy => L("Could not copy the program files to the USB drive.", "USB 드라이브에 프로그램 파일을 복사하지 못했습니다.");
        /// <summary>
        /// {0} is the error the caller passes, and only the words around it differ between the
        /// languages.
        /// </summary>
        public static string msg_com_error_01 => L("An error occurred. (Error: {0})", "오류가 발생했습니다. (오류: {0})");

        // View log
        public static string msg_log_check_duration => L("Please check the search period.", "조회 기간을 확인하십시오.");
        /// <summary>
        /// The 365 days are written into both texts rather than passed as {0}, so a different limit
        /// means editing both strings.
        /// </summary>
        public static string msg_log_view_range => L("Logs can be searched for up to 365 days at a time.", "로그는 한 번에 최대 365일까지 조회할 수 있습니다.");
        public static string msg_log_fail_to_get_data => L("Failed to get the log data.", "로그 데이터를 가져오지 못했습니다.");

        // Uninstall and password
        public static string msg_uninstall => L("Uninstall", "프로그램 제거");
        public static string msg_uninstall_password => L("Please enter the password to uninstall the program.", "프로그램을 제거하려면 비밀번호를 입력하십시오.");
        public static string msg_uninstall_datafile => L("Delete data files", "데이터 파일 삭제");
        /// <summary>
        /// This names the main page by its caption, so if msg_main_page_password changes, this text
        /// has to change with it.
        /// </summary>
        public static string msg_uninstall_no_password => L("No password is stored, so the program cannot be uninstalled. Set one on the Password / Email page of the program first.", "저장된 비밀번호가 없어 프로그램을 제거할 수 없습니다. 먼저 프로그램의 비밀번호 / 이메일 페이지에서 비밀번호를 설정하십시오.");
        public static string msg_password => L("Password", "비밀번호");
        public static string msg_password_forgot => L("Forgot your password?", "비밀번호를 잊으셨습니까?");
        public static string msg_com_inputpassword => L("Please enter the password.", "비밀번호를 입력하십시오.");
        public static string msg_com_wrong_password => L("The password is incorrect.", "비밀번호가 올바르지 않습니다.");
        /// <summary>
        /// clsRegister.GetPassword shows this when the server answers ErrorCode 0, and
        /// msg_password_not_sent below for any positive code.
        /// </summary>
        public static string msg_password_sent => L("The password has been sent to your registered email.", "등록된 이메일로 비밀번호를 보냈습니다.");
        public static string msg_password_not_sent => L("No password is saved on the server, so it cannot be sent.", "서버에 저장된 비밀번호가 없어 보낼 수 없습니다.");

        // Serial and licence key from the server
        public static string msg_register_serialno_not_issued => L("No serial number could be issued. Please try again later.", "시리얼 번호를 발급받지 못했습니다. 나중에 다시 시도하십시오.");
        public static string msg_email => L("Email", "이메일");
        public static string msg_register_getserialno_desc => L("Enter the email address you registered with. Your serial number will be sent to it.", "등록한 이메일 주소를 입력하십시오. 시리얼 번호를 그 주소로 보냅니다.");
        /// <summary>
        /// {0} is the e-mail address the serial number was sent to.
        /// </summary>
        public static string msg_serialno_sent => L("Your serial number has been sent to {0}.", "시리얼 번호를 {0}(으)로 보냈습니다.");
        public static string msg_serialno_not_sent => L("No serial number is registered with this email address, so none was sent.", "이 이메일 주소로 등록된 시리얼 번호가 없어 보내지 않았습니다.");
        /// <summary>
        /// GetLicenseKey shows this on ErrorCode 0, and msg_licensekey_not_sent on any positive
        /// code.
        /// </summary>
        public static string msg_licensekey_sent => L("The license key has been sent to your registered email.", "등록된 이메일로 라이선스 키를 보냈습니다.");
        public static string msg_licensekey_not_sent => L("No license key is registered to this serial number, so none was sent.", "이 시리얼 번호에 등록된 라이선스 키가 없어 보내지 않았습니다.");

        // Main window: pages, captions and messages
        public static string msg_main_page_intro => L("Introduction", "소개");
        public static string msg_main_page_create => L("Create Secure USB", "보안 USB 만들기");
        public static string msg_main_page_release => L("Release Secure USB", "보안 USB 해제");
        public static string msg_main_page_viewlog => L("View Log", "로그 보기");
        public static string msg_main_page_password => L("Password / Email", "비밀번호 / 이메일");
        public static string msg_main_page_option => L("Option", "옵션");
        public static string msg_main_page_exit => L("Exit", "종료");
        /// <summary>
        /// Heading for the legend that follows: a secure USB made by the genuine product, one made
        /// by the evaluation product, or one that has been discarded.
        /// </summary>
        public static string msg_main_remark => L("USB status", "USB 상태 설명");
        public static string msg_main_remark_genuine => L("Secure USB made by the genuine product", "정품으로 만든 보안 USB");
        public static string msg_main_remark_evaluation => L("Secure USB made by the evaluation product", "체험판으로 만든 보안 USB");
        public static string msg_main_remark_disposal => L("Discarded secure USB", "폐기된 보안 USB");
        public static string msg_main_refresh => L("Refresh", "새로 고침");
        public static string msg_main_to_genuine => L("To Genuine", "정품으로 전환");
        public static string msg_main_release => L("Release", "해제");
        public static string msg_main_create_date => L("Create date", "생성일");
        public static string msg_main_discard_finish => L("Discarded", "폐기 완료");
        /// <summary>
        /// Describes a secure USB marked for disposal that is not discarded yet; the text says that
        /// happens at its next connection.
        /// </summary>
        public static string msg_main_discard_waiting => L("Waiting to be discarded (discarded at its next connection)", "폐기 대기 (다음 연결 시 폐기)");
        public static string msg_main_search => L("Search", "조회");
        public static string msg_main_history => L("History", "이력");
        public static string msg_main_permission => L("Permission", "권한 변경");
        public static string msg_main_view_detail => L("View Detail", "상세 보기");
        public static string msg_main_change_password => L("Change password", "비밀번호 변경");
        public static string msg_main_change_password_desc => L("Do you want to change the password?", "비밀번호를 변경하시겠습니까?");
        public static string msg_main_current_password => L("Current password", "현재 비밀번호");
        public static string msg_main_new_password => L("New password", "새 비밀번호");
        public static string msg_main_confirm_password => L("Confirm password", "비밀번호 확인");
        /// <summary>
        /// Option text; msg_password_not_sent is the message for the case where the server holds no
        /// saved password.
        /// </summary>
        public static string msg_main_save_password => L("Save the password on the server", "비밀번호를 서버에 저장");
        public static string msg_main_change => L("Change", "변경");
        public static string msg_main_change_email => L("Change email", "이메일 변경");
        public static string msg_main_change_email_desc => L("Do you want to change the email on the server?", "서버의 이메일을 변경하시겠습니까?");
        public static string msg_main_select_language => L("Select language", "언어 선택");
        public static string msg_main_purchase_desc => L("Do you want to buy more secure USB creations?", "보안 USB 생성 횟수를 추가로 구매하시겠습니까?");
        public static string msg_main_visit_page => L("Visit page: www.dalmeTix.com", "홈페이지 방문: www.dalmeTix.com");
        public static string msg_main_quit => L("Do you really want to close the program?", "프로그램을 종료하시겠습니까?");
        public static string msg_main_usb_name => L("USB name", "USB 이름");
        public static string msg_main_permission_1 => L("Permissions 1", "권한 설정 1");
        public static string msg_main_permission_2 => L("Permissions 2", "권한 설정 2");
        public static string msg_main_settings => L("Please set what you want to change.", "변경할 내용을 설정하십시오.");
        public static string msg_main_prev => L("Prev", "이전");
        public static string msg_main_admin_password => L("Admin password", "관리자 비밀번호");
        public static string msg_main_guest_password => L("Guest password", "게스트 비밀번호");
        public static string msg_main_need_internet => L("Internet is required to use the secure USB", "보안 USB 사용 시 인터넷 연결 필요");
        public static string msg_main_expire_date => L("Set expiry date", "만료일 설정");
        public static string msg_main_expire_count => L("Set expiry count", "만료 횟수 설정");
        public static string msg_main_release_after_expired => L("Release the secure USB after it expires", "만료 후 보안 USB 해제");
        public static string msg_main_receive_log => L("Receive logs by email", "이메일로 로그 받기");
        /// <summary>
        /// The idle time is asked for in minutes, and that unit exists only in this text.
        /// </summary>
        public static string msg_main_idle_time => L("Close the secure USB after this idle time (minutes)", "유휴 시간(분)이 지나면 보안 USB 닫기");
        /// <summary>
        /// Deleting after wrong passwords, no longer using (msg_main_destroy) and disabling for now
        /// (msg_main_temp_disable) differ in whether the USB can be recovered, and the labels state
        /// this so the user can tell them apart.
        /// </summary>
        public static string msg_main_logon_count => L("Delete the secure USB after this many wrong passwords", "비밀번호를 이 횟수만큼 틀리면 보안 USB 삭제");
        public static string msg_main_destroy => L("No longer use the secure USB (unrecoverable)", "보안 USB 더 이상 사용 안 함 (복구 불가)");
        public static string msg_main_temp_disable => L("Disable the secure USB for now (recoverable)", "보안 USB 일시 사용 중지 (복구 가능)");
        public static string msg_main_used_count => L("Used count", "사용 횟수");
        public static string msg_main_togenuine_need_genuine => L("Only the genuine product can turn an evaluation secure USB into a genuine one. Please purchase a license.", "정품만 체험판 보안 USB를 정품으로 전환할 수 있습니다. 라이선스를 구매하십시오.");
        /// <summary>
        /// {0} names where the secure USB is. The second line warns that making it genuine spends
        /// one of the secure USB creations counted by msg_usb_available_count.
        /// </summary>
        public static string msg_main_togenuine_confirm => L("Turn the secure USB on {0} into a genuine one?\nThis uses one secure USB creation.", "{0}의 보안 USB를 정품으로 전환하시겠습니까?\n보안 USB 생성 횟수가 1회 사용됩니다.");
        public static string msg_main_togenuine_done => L("The secure USB is now genuine.", "보안 USB를 정품으로 전환했습니다.");
        public static string msg_main_togenuine_fail => L("Could not turn the secure USB into a genuine one.", "보안 USB를 정품으로 전환하지 못했습니다.");
        /// <summary>
        /// {0} is used as in msg_main_togenuine_confirm, and the second line states that releasing
        /// deletes the secure area and its data.
        /// </summary>
        public static string msg_main_release_confirm => L("Release the secure USB on {0}?\nIts secure area and the data in it are deleted.", "{0}의 보안 USB를 해제하시겠습니까?\n보안 영역과 그 안의 데이터가 삭제됩니다.");
        public static string msg_main_released => L("The secure USB has been released.", "보안 USB를 해제했습니다.");
        /// <summary>
        /// {0} is the serial number the secure USB was made with.
        /// </summary>
        public static string msg_main_release_other_serial => L("This secure USB was made with another serial number ({0}) and cannot be released here.", "이 보안 USB는 다른 시리얼 번호({0})로 만들어져 여기서 해제할 수 없습니다.");
        public static string msg_main_change_done => L("The secure USB settings have been changed.", "보안 USB 설정을 변경했습니다.");
        public static string msg_main_change_fail => L("Could not change the secure USB settings.", "보안 USB 설정을 변경하지 못했습니다.");
        /// <summary>
        /// Confirmation for msg_main_destroy; unlike msg_main_temp_disable, this cannot be undone.
        /// </summary>
        public static string msg_main_destroy_confirm => L("A secure USB that is no longer used cannot be recovered. Continue?", "더 이상 사용하지 않는 보안 USB는 복구할 수 없습니다. 계속하시겠습니까?");
        public static string msg_main_history_fail => L("Could not get the history of the secure USB.", "보안 USB 이력을 가져오지 못했습니다.");
        public static string msg_main_detail_fail => L("Could not get the details of the secure USB.", "보안 USB 상세 정보를 가져오지 못했습니다.");
        public static string msg_main_password_mismatch => L("The new password and its confirmation differ.", "새 비밀번호와 확인 비밀번호가 다릅니다.");
        public static string msg_main_password_changed => L("The password has been changed.", "비밀번호를 변경했습니다.");
        public static string msg_main_email_updated => L("The email has been changed.", "이메일을 변경했습니다.");
        /// <summary>
        /// {0} is the new version string.
        /// </summary>
        public static string msg_main_new_version => L("A new version ({0}) is available. Please download it.", "새 버전({0})이 있습니다. 다운로드하십시오.");
    }
}
