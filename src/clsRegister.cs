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
        /// Sends szQuery to the server's page sp_{szPage}.asp and returns its ErrorCode, or -1 when
        /// the server cannot be reached or gives no answer.
        /// </summary>
        int RequestToServer(string szPage, string szQuery, ref JObject jo)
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
    }
}
