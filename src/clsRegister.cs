// Registration of the product: the serial and e-mail kept in the registry, and the requests to
// the vendor's server about them.
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace clsRegister
{
    public class clsRegister
    {
        // Results of the serial check; the server's ErrorCode 1, 2 and 3 are the three serial errors.
        public enum RegisterType { Success, Expired, Error_Network, Error_DB, Error_WrongSerialNo, Error_DuplicateSerialNo, Error_WrongReActivateKey }

        // Results of linking a licence key; the server's ErrorCode 1 is a wrong key, 2 a wrong serial, 3 a key in use.
        public enum LicenseType { Success, Error_Network, Error_DB, Error_WrongSerialNo, Error_WrongLicenseKey, AlreadyUsed }

        const string szRegistryKey = @"Software\SecureUSB";
        const string szServerURL = "https://www.dalmeTix.com/prg/";

        clsCommon.main refCommon = new clsCommon.main();
        clsLog.main refLog = new clsLog.main();

        public void GetProdInformationFromRegistry()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(szRegistryKey))
            {
                clsGlobal.clsGlobal.g_SerialNo = key?.GetValue("SerialNo") as string ?? "";
                clsGlobal.clsGlobal.g_EMail = key?.GetValue("EMail") as string ?? "";
            }
        }

        /// <summary>
        /// Sends szQuery to the server's page {szPage}.asp and returns its ErrorCode, or -1 when
        /// the server cannot be reached or gives no answer.
        /// </summary>
        public int RequestToServer(string szPage, string szQuery, ref JObject jo)
        {
            clsWEB.clsWEB webClient = new clsWEB.clsWEB();
            string szResult = "";
            string szStatus = "";
            if (!webClient.GetDataFromWEB(szServerURL + szPage + ".asp", szQuery, 10000, ref szResult, ref szStatus) || szResult.Length == 0)
            {
                refLog.WriteLogFile(string.Format("Fail {0} on GetDataFromWEB: {1}", szPage, szStatus), clsLog.main.LogType.Error);
                return -1;
            }
            jo = JObject.Parse(szResult);
            return (int)jo["ErrorCode"];
        }

        /// <summary>
        /// Asks the server to mail the password saved there to the registered e-mail.
        /// </summary>
        public bool GetPassword(Form owner)
        {
            JObject jo = null;
            int nError = RequestToServer("sp_GetPassword", "PC=" + clsGlobal.clsGlobal.g_ProductType + "&SN=" + clsGlobal.clsGlobal.g_SerialNo, ref jo);
            string szMsg = nError == 0 ? clsLang.clsLang.msg_password_sent
                : nError < 0 ? clsLang.clsLang.msg_register_network_fail : clsLang.clsLang.msg_password_not_sent;
            refCommon.ShowMyMessageBox(owner, szMsg, MessageBoxButtons.OK, nError == 0 ? clsCommon.main.MessageType.Information : clsCommon.main.MessageType.Warning);
            return nError == 0;
        }

        string ProductQuery(string szSerialNo)
        {
            return "PC=" + clsGlobal.clsGlobal.g_ProductType + "&SN=" + szSerialNo;
        }

        /// <summary>
        /// Sets the licence globals from a server answer; what the answer lacks (as in a refusal)
        /// becomes "no licence". The e-mail is kept when the answer has none.
        /// </summary>
        void FillLicense(JObject jo)
        {
            Func<string, long> N = szName => (long?)jo[szName] ?? 0;
            clsGlobal.clsGlobal.g_IsGenuine = N("IsGenuine") == 1;
            clsGlobal.clsGlobal.g_IsExpired = N("IsExpired") == 1;
            clsGlobal.clsGlobal.g_IsUnlimitedLicense = N("IsUnlimited") == 1;
            clsGlobal.clsGlobal.g_UnixExpireDate = N("ExpireDate");
            clsGlobal.clsGlobal.g_ExpireRemainDay = (int)N("ExpireRemainDay");
            clsGlobal.clsGlobal.g_USBRemainCount = (int)N("USBRemainCount");
            clsGlobal.clsGlobal.g_EMail = (string)jo["EMail"] ?? clsGlobal.clsGlobal.g_EMail;
            clsGlobal.clsGlobal.g_Link_SerialNo = (string)jo["LinkSerialNo"] ?? "";
            clsGlobal.clsGlobal.g_Link_LicenseKey = (string)jo["LinkLicenseKey"] ?? "";
            clsGlobal.clsGlobal.g_Link_LinkDate = N("LinkDate");
            clsGlobal.clsGlobal.g_Link_PurchaseDate = N("PurchaseDate");
            clsGlobal.clsGlobal.g_Link_USBCount = (int)N("USBCount");
            clsGlobal.clsGlobal.g_Link_YearCount = (int)N("YearCount");
        }

        /// <summary>
        /// Asks the server to check the serial (with the re-activation key unless bIsDemo), keeps
        /// its status code in the local database and fills the licence globals from the answer.
        /// szMessage gets the server's message (for a duplicate serial, the e-mail the activation
        /// key was sent to).
        /// A network error leaves the globals and the stored status code as they were.
        /// </summary>
        public RegisterType GetProdInformationFromSite(string szSerialNo, string szReActivateKey, bool bIsDemo, ref string szMessage)
        {
            JObject jo = null;
            int nError = RequestToServer("sp_CheckRegister", ProductQuery(szSerialNo) + "&RK=" + szReActivateKey + "&DEMO=" + (bIsDemo ? 1 : 0), ref jo);
            if (nError < 0)
                return RegisterType.Error_Network;

            szMessage = (string)jo["Message"] ?? "";
            FillLicense(nError == 0 ? jo : new JObject());
            if (!new clsSQLite.clsSQLite().SetStatusCode(nError))
                return RegisterType.Error_DB;
            switch (nError)
            {
                case 0: return clsGlobal.clsGlobal.g_IsExpired ? RegisterType.Expired : RegisterType.Success;
                case 1: return RegisterType.Error_WrongSerialNo;
                case 2: return RegisterType.Error_DuplicateSerialNo;
                case 3: return RegisterType.Error_WrongReActivateKey;
                default: return RegisterType.Error_DB;
            }
        }

        /// <summary>
        /// Stores the accepted serial in the registry and in the globals (one product per key, so
        /// the product type selects nothing here).
        /// </summary>
        public void SetSerialNoToRegistry(int nProductType, string szSerialNo)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(szRegistryKey))
            {
                key.SetValue("SerialNo", szSerialNo);
            }
            clsGlobal.clsGlobal.g_SerialNo = szSerialNo;
        }

        /// <summary>
        /// Asks the server to link a licence key to the serial; a linked key refreshes the licence
        /// globals, a key in use by another serial names that serial in g_Link_SerialNo.
        /// </summary>
        public LicenseType SetLinkLicenseKey(string szSerialNo, string szLicenseKey)
        {
            JObject jo = null;
            int nError = RequestToServer("sp_LinkLicenseKey", ProductQuery(szSerialNo) + "&LK=" + szLicenseKey, ref jo);
            switch (nError)
            {
                case -1: return LicenseType.Error_Network;
                case 0: FillLicense(jo); return LicenseType.Success;
                case 1: return LicenseType.Error_WrongLicenseKey;
                case 2: return LicenseType.Error_WrongSerialNo;
                case 3:
                    clsGlobal.clsGlobal.g_Link_SerialNo = (string)jo["LinkSerialNo"] ?? "";
                    return LicenseType.AlreadyUsed;
                default: return LicenseType.Error_DB;
            }
        }

        /// <summary>
        /// Asks the server to mail the licence key of the serial to the registered e-mail, and
        /// tells the user whether it was sent.
        /// </summary>
        public bool GetLicenseKey(Form owner)
        {
            JObject jo = null;
            int nError = RequestToServer("sp_GetLicenseKey", ProductQuery(clsGlobal.clsGlobal.g_SerialNo), ref jo);
            string szMsg = nError == 0 ? clsLang.clsLang.msg_licensekey_sent
                : nError < 0 ? clsLang.clsLang.msg_register_network_fail : clsLang.clsLang.msg_licensekey_not_sent;
            refCommon.ShowMyMessageBox(owner, szMsg, MessageBoxButtons.OK, nError == 0 ? clsCommon.main.MessageType.Information : clsCommon.main.MessageType.Warning);
            return nError == 0;
        }

        /// <summary>
        /// Refreshes the licence globals of the registered serial from the server; a network error
        /// keeps them.
        /// </summary>
        public bool GetLicense()
        {
            JObject jo = null;
            int nError = RequestToServer("sp_GetLicense", ProductQuery(clsGlobal.clsGlobal.g_SerialNo), ref jo);
            if (nError >= 0)
                FillLicense(nError == 0 ? jo : new JObject());
            return nError == 0;
        }

        /// <summary>
        /// Checks the registered serial again (run by the main window's timer); the registration
        /// counts as checked once the server accepts the serial.
        /// </summary>
        public bool RetryCheckedRegisterUntilSuccess()
        {
            string szMessage = "";
            RegisterType ret = GetProdInformationFromSite(clsGlobal.clsGlobal.g_SerialNo, "", false, ref szMessage);
            clsGlobal.clsGlobal.g_IsCheckedRegister = ret == RegisterType.Success || ret == RegisterType.Expired;
            refLog.WriteLogFile("Retry register check: " + ret, clsLog.main.LogType.Information);
            return clsGlobal.clsGlobal.g_IsCheckedRegister;
        }
    }
}
