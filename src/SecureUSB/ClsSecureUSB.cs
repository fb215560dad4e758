/*
 * Creates and licenses protected USB sticks by wrapping a native secure-USB library and a web
 * counting service. The native entry points are exposed through thin public *_Check wrappers. Each
 * takes the library handle that LoadUSBLibrary_Check returns and that FreeUSBLibrary_Check later
 * releases. Helpers on top of the hidden-sector calls store and read encrypted tab-separated
 * "key=value" records: one sector at offset 12 holds a genuine/evaluation flag and remaining
 * count, and ten sectors from offset 0 hold the serial and unique numbers. Other methods query,
 * increase, decrease or reset a per-serial USB usage count on a server through HTTP queries with
 * JSON replies.
 */
using clsCommon;
using clsLang;
using clsGlobal;

using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using clsLog;
using clsWEB;
using Newtonsoft.Json.Linq;



namespace SecureUSB
{
    class clsSecureUSB
    {
        /// <summary>
        /// Each instance builds its own helper and logger: refLog takes every failure and status
        /// line, and refCommon is used only for the message boxes in IncreaseUSBUsedCount.
        /// </summary>
        clsCommon.main refCommon = new clsCommon.main();
        clsLog.main refLog = new clsLog.main();

        public static int G_InitialCountForDemo = 100;  //증정 100개

        // Values of the on/off settings a stick is created with (TypeSecureUSB) and the server stores.
        public const int ACTIVE = 1;
        public const int INACTIVE = 0;


        //사용자 정보
        public struct TypeSecureUSB
        {
            public string USBSerialNo; //USB 일련번호
            public string USBUniqueNo; //USB 일련번호
            public string USBName; //USB명
            public string AdminPassword; //관리자 패스워드 ,
            public string GuestPassword; //관련자 패스워드
            public int IsUseInternet; //인터넷 사용여부 : 0,1,2,3
            public int IsUseExpireDate; //만료일 사용여부 : 0,1
            public long ExpireDate; //만료일 : 20140623
            public int IsUseExpireCount; // 만료 횟수 : 0,1
            public int ExpireCount; // 만료 횟수 : 100
            public int IsReleaseAfterExpired; 	// 만료 이후 해제 여부 : 0,1
            public int IsReceiveLog; 	// 로그수신 : 0,1
            public int IsUseIdleTime; 	// 미사용시간 : 0,1
            public int IdleTime; 	// 100(분)
            public int IsUseLogonCount; 	// 로그인 횟수 : 0,1
            public int LogonCount; 	// 3(회)일
        }

        /// <summary>
        /// Settings for the next stick to be created. Being a struct, copying it into a local makes
        /// an independent copy, while ClearCreateUSBParameter writes through the field itself.
        /// </summary>
        public TypeSecureUSB G_CreateUSBParameter;

        //Declaring Dll of SecureUSB
        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern IntPtr LoadUSBLibrary(string DllName);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern void FreeUSBLibrary(IntPtr hUSB);

        /// <summary>
        /// Boolean results use default P/Invoke marshaling as a 4-byte Win32 BOOL. ErrorCode is
        /// passed by reference so the native side can hand back a failure code to the caller.
        /// </summary>
        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean MyCreateSUSB(IntPtr hUSB, IntPtr myHwnd, String szDrive, UInt32 nNormalSize, UInt32 nHiddenSize, UInt16 EncodeType, UInt16 HalfEncodeMake, UInt16 modeType, ref UInt32 ErrorCode);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean MyDestroySUSB(IntPtr hUSB, IntPtr myHwnd, String szDrive, ref UInt32 ErrorCode);

        /// <summary>
        /// szDestDrive and bIsReadOnly are passed straight to the native mount call, together with
        /// the same modeType used on creation.
        /// </summary>
        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean LoadSUSB(IntPtr hUSB, String szDrive, String szDestDrive, Boolean bIsReadOnly, UInt16 modeType, ref UInt32 ErrorCode);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean UnloadSUSB(IntPtr hUSB, String szDrive);

        /// <summary>
        /// pBuf is pinned and passed as a pointer to its data, so the caller must size it for
        /// nSector sectors: one sector uses a 512-byte buffer here and ten sectors use 5120 bytes.
        /// </summary>
        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean Writehidden(IntPtr hUSB, String szDrive, Byte[] pBuf, UInt32 nOffset, UInt32 nSector);

        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean Readhidden(IntPtr hUSB, String szDrive, Byte[] pBuf, UInt32 nOffset, UInt32 nSector);


        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean IsNormalUSB(IntPtr hUSB, String szDrive);

        /// <summary>
        /// On success the native side fills the three sizes and target-drive values through the ref
        /// parameters.
        /// </summary>
        [DllImport("SUSBInt.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern Boolean IsSecureUSB(IntPtr hUSB, String szDrive, ref UInt32 TotalSize, ref UInt32 NormalSize, ref UInt32 dwTargetDrive);


        /// <summary>
        /// Sets every string to empty and every flag and count to zero, which equals INACTIVE, so
        /// values from a previously created stick do not carry over into the next one.
        /// </summary>
        public void ClearCreateUSBParameter()
        {
            G_CreateUSBParameter.USBSerialNo = "";
            G_CreateUSBParameter.USBUniqueNo = "";
            G_CreateUSBParameter.USBName = "";
            G_CreateUSBParameter.AdminPassword = "";
            G_CreateUSBParameter.GuestPassword = "";
            G_CreateUSBParameter.IsUseInternet = 0;
            G_CreateUSBParameter.IsUseExpireDate = 0;
            G_CreateUSBParameter.ExpireDate = 0;
            G_CreateUSBParameter.IsUseExpireCount = 0;
            G_CreateUSBParameter.ExpireCount = 0;
            G_CreateUSBParameter.IsReleaseAfterExpired = 0;
            G_CreateUSBParameter.IsReceiveLog = 0;
            G_CreateUSBParameter.IsUseIdleTime = 0;
            G_CreateUSBParameter.IdleTime = 0;
            G_CreateUSBParameter.IsUseLogonCount = 0;
            G_CreateUSBParameter.LogonCount = 0;
        }

        /// <summary>
        /// The _Check wrappers give other classes access to the private externs. Return values and
        /// ref outputs pass through unchanged, with no extra checks or logging.
        /// </summary>
        public bool MyCreateSUSB_Check(IntPtr hUSB, IntPtr myHwnd, String szDrive, UInt32 nNormalSize, UInt32 nHiddenSize, UInt16 EncodeType, UInt16 HalfEncodeMake, UInt16 modeType, ref UInt32 ErrorCode)
        {
            return MyCreateSUSB(hUSB, myHwnd, szDrive, nNormalSize, nHiddenSize, EncodeType, HalfEncodeMake, modeType, ref ErrorCode); ;
        }

        public bool MyDestroySUSB_Check(IntPtr hUSB, IntPtr myHwnd, String szDrive, ref UInt32 ErrorCode)
        {
            return MyDestroySUSB(hUSB, myHwnd, szDrive, ref ErrorCode);
        }

        public bool LoadSUSB_Check(IntPtr hUSB, String szDrive, String szDestDrive, Boolean bIsReadOnly, UInt16 modeType, ref UInt32 ErrorCode)
        {
            return LoadSUSB(hUSB, szDrive, szDestDrive, bIsReadOnly, modeType, ref ErrorCode);
        }

        public bool UnloadSUSB_Check(IntPtr hUSB, String szDrive)
        {
            return UnloadSUSB(hUSB, szDrive);
        }

        public bool Writehidden_Check(IntPtr hUSB, String szDrive, Byte[] pBuf, UInt32 nOffset, UInt32 nSector)
        {
            return Writehidden(hUSB, szDrive, pBuf, nOffset, nSector);
        }

        public bool Readhidden_Check(IntPtr hUSB, String szDrive, Byte[] pBuf, UInt32 nOffset, UInt32 nSector)
        {
            return Readhidden(hUSB, szDrive, pBuf, nOffset, nSector);
        }

        public bool IsNormalUSB_Check(IntPtr hUSB, String szDrive)
        {
            return IsNormalUSB(hUSB, szDrive);
        }

        public bool IsSecureUSB_Check(IntPtr hUSB, String szDrive, ref UInt32 TotalSize, ref UInt32 NormalSize, ref UInt32 dwTargetDrive)
        {
            return IsSecureUSB(hUSB, szDrive, ref TotalSize, ref NormalSize, ref dwTargetDrive);
        }

        /// <summary>
        /// The returned handle is the hUSB argument of every other native call, and it must stay
        /// alive until FreeUSBLibrary_Check is called with it.
        /// </summary>
        public IntPtr LoadUSBLibrary_Check(String DllName)
        {
            return LoadUSBLibrary(DllName);
        }

        public void FreeUSBLibrary_Check(IntPtr hUSB)
        {
            FreeUSBLibrary(hUSB);
        }


        /// <summary>
        /// Builds the record, encrypts it into a 512-character builder and writes it UTF-7 encoded
        /// as one sector at offset 12. IsEvaluationVersion reads it back from the same place.
        /// </summary>
        public bool WriteHiddenEvaluationGenuine(IntPtr hUSB, string szDrive, bool bGenuine, long dwRemainCount)
        {
            string szHide = "";

            //정가제품인 경우
            if (bGenuine == true)
            {
                // For example, with bGenuine true and dwRemainCount 37 the record is
                // "Genuine=1\tEvaluationCount=37\t". The trailing tab yields an empty token that
                // the reader skips.
                szHide = "Genuine=1\tEvaluationCount=" + dwRemainCount + "\t";
            }
            else
            {
                szHide = "Genuine=0\tEvaluationCount=" + dwRemainCount + "\t";
            }

            //암호화
			StringBuilder szEncHide = new StringBuilder(512);
            clsCommon.main.EncryptString(szHide, szEncHide, "ENCRYPTION_KEY_PLACEHOLDER");
                                            
			//write hidden data of secure usb
			Byte[] pWriteBuf = new Byte[512];
            // The bytes fill the buffer from position 0 and the unused tail stays zero, which the
            // reader strips with Trim('\0'). Encoded output longer than 512 bytes makes GetBytes
            // throw ArgumentException.
            System.Text.Encoding.UTF7.GetBytes(szEncHide.ToString(), 0, szEncHide.ToString().Length, pWriteBuf, 0);

            //Genuine flag offset
            uint nOffset = 12;
            uint nSector = 1;

            return Writehidden_Check(hUSB, szDrive, pWriteBuf, nOffset, nSector);
        }

        /// <summary>
        /// Returns false only when the sector read fails. Any decrypted content, including a record
        /// with neither key, returns true with whatever outputs the parsing loop set.
        /// </summary>
        public bool IsEvaluationVersion(IntPtr hUSB, string szDrive, ref bool bEvaluation, ref long dwRemainCount)
        {
            // Outputs are reset first, so a failed read or a missing key leaves them at false and
            // 0.
            bEvaluation = false;
            dwRemainCount = 0;

            //Read Hidden for Genuine
            Byte[] pReadBuf = new Byte[512];
            UInt32 nOffset = 12;
            UInt32 nSector = 1;

            if (!Readhidden_Check(hUSB, szDrive, pReadBuf, nOffset, nSector))
            {
                refLog.WriteLogFile(string.Format("Fail to Read hidden sector for {0} drive on IsEvaluationVersion", szDrive), clsLog.main.LogType.Error);
                return false;
            }

            //Decryption
			string szEncHide = System.Text.Encoding.UTF7.GetString(pReadBuf).Trim('\0');
            StringBuilder szHide = new StringBuilder(512);
			clsCommon.main.DecryptString(szEncHide, szHide, "ENCRYPTION_KEY_PLACEHOLDER");

            string[] arrSplit = Regex.Split(szHide.ToString(), "\t");
            foreach (string strInfo in arrSplit)
            {
                if (strInfo.Length > 0)
                {
                    // Keys are matched case-insensitively, and the value is taken from just after
                    // the key's length.
                    if (strInfo.IndexOf("Genuine=", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        //정구제품이냐
						if (strInfo.Substring("Genuine=".Length) == "1")
                            bEvaluation = false;
                        else
                            bEvaluation = true;
                    }
                    else if (strInfo.IndexOf("EvaluationCount=", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        string szEvalCount = "";

                        // The value is taken from just after "EvaluationCount=" and converted to
                        // an int.
                        szEvalCount = strInfo.Substring("EvaluationCount=".Length);
                        if (szEvalCount.Length > 0)
                        {
                            // For example, "EvaluationCount=37" gives 37. Non-digit text makes
                            // Convert.ToInt32 throw FormatException, and a count written from a
                            // long beyond int range throws OverflowException.
                            dwRemainCount = Convert.ToInt32(szEvalCount);
                        }
                        else
                        {
                            dwRemainCount = 0;
                        }
                    }
                }
            }
                                
            return true;
        }

        /// <summary>
        /// Reads ten sectors (5120 bytes) from offset 0 and takes the USBSerialNo= and USBUniqueNo=
        /// values from the decrypted tab-separated text.
        /// </summary>
        public void GetUSBSerialNoFromUSBSector(IntPtr hUSB, string szDrive, ref string szUSBSerialNo, ref string szUSBUniqueNo)
        {
            szUSBSerialNo = "";
            szUSBUniqueNo = "";

            //Read Hidden for USBSerialNo
            Byte[] pReadBuf = new Byte[5120];
            UInt32 nOffset = 0;
            UInt32 nSector = 10;

            // The read result is not checked, so a failed read leaves the buffer zeroed and both
            // outputs keep their empty starting values.
            Readhidden_Check(hUSB, szDrive, pReadBuf, nOffset, nSector);

            //Decryption
			string szEncHide = System.Text.Encoding.UTF7.GetString(pReadBuf).Trim('\0');
			// The capacity of 8192 exceeds the 5120 bytes read, leaving room for the decrypted
			// text.
			StringBuilder szHide = new StringBuilder(8192);
			clsCommon.main.DecryptString(szEncHide, szHide, "ENCRYPTION_KEY_PLACEHOLDER");

            string[] arrSplit = Regex.Split(szHide.ToString(), "\t");
            foreach (string strInfo in arrSplit)
            {
                if (strInfo.Length > 0)
                {
                    // Each token sets at most one output, with USBSerialNo= checked first. A
                    // repeated key overwrites the earlier value.
                    if (strInfo.IndexOf("USBSerialNo=", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        szUSBSerialNo = strInfo.Substring("USBSerialNo=".Length);
                    }
                    else if (strInfo.IndexOf("USBUniqueNo=", StringComparison.InvariantCultureIgnoreCase) >= 0)
                    {
                        szUSBUniqueNo = strInfo.Substring("USBUniqueNo=".Length);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when the request fails or the reply is empty. Otherwise it returns true
        /// once all four JSON fields convert, and the value of ErrorCode does not change the
        /// result. Unlike dwCount and dwUsedCount, dwIsDocExpiredDate keeps the caller's value on
        /// the early-return paths.
        /// </summary>
        public bool GetAvailableCountForUSB(int dwProductType, string szSerialNo, ref int dwCount, ref int dwUsedCount, ref int dwIsDocExpiredDate)
        {
            bool bRet = false;
            string szURL = "";
            string szQuery = "";
            int dwTimeOutMSec = 0;
            dwCount = 0;
            dwUsedCount = 0;

            clsWEB.clsWEB webClient = new clsWEB.clsWEB();

            //local time
            TimeSpan dwDate = TimeZoneInfo.Local.GetUtcOffset(System.DateTime.Now);

            szURL = "https://www.usbvendor.example/prg/sp_GetAvailableUSBCount.asp";
            // For example, type 3, serial AB12 and a +9:00 zone give "PC=3&SN=AB12&UTC=9". A +5:30
            // zone sends 5.5, formatted with the current culture's decimal separator.
            szQuery = "PC=" + dwProductType.ToString() + "&SN=" + szSerialNo + "&UTC=" + dwDate.TotalHours.ToString();
            dwTimeOutMSec = 10000;
            string szRetString = "";
            string szRetStatus = "";

            if (!webClient.GetDataFromWEB(szURL, szQuery, dwTimeOutMSec, ref szRetString, ref szRetStatus))
            {
                refLog.WriteLogFile("Fail GetAvailableCountForUSB of GetDataFromWEB", clsLog.main.LogType.Error);
                return bRet;
            }

            if (szRetString.Length == 0)
            {
                refLog.WriteLogFile("return value is blank on GetAvailableCountForUSB", clsLog.main.LogType.Error);
                return bRet;
            }


            //JSON
            JToken jo = JObject.Parse(szRetString);
            // JObject.Parse throws on a reply that is not a JSON object, and a missing key gives a
            // null token whose cast to int throws.
            dwCount = (int)jo.SelectToken("USBRemainCount");
            dwUsedCount = (int)jo.SelectToken("USBUsedCount");
            dwIsDocExpiredDate = (int)jo.SelectToken("DocExpiredDate");
            int dwErrorCode = (int)jo.SelectToken("ErrorCode");

            return true;
        }


        /// <summary>
        /// Asks the server to raise the used count for this serial. On ErrorCode 0 it returns true
        /// with the remaining count in dwCount. Codes -1, 1 and 2 log and show a localized error
        /// box over parent, and any other code returns false with no message.
        /// </summary>
        public bool IncreaseUSBUsedCount(Form parent, int dwProductType, string szSerialNo, ref int dwCount)
        {
            bool bRet = false;
            string szURL = "";
            string szQuery = "";
            string szErrMsg = "";
            int dwTimeOutMSec = 0;
            dwCount = 0;

            clsWEB.clsWEB webClient = new clsWEB.clsWEB();

            szURL = "https://www.usbvendor.example/prg/sp_IncreaseUSBUsedCount.asp";
            szQuery = "PC=" + dwProductType.ToString() + "&SN=" + szSerialNo;
            dwTimeOutMSec = 10000;
            string szRetString = "";
            string szRetStatus = "";

            if (!webClient.GetDataFromWEB(szURL, szQuery, dwTimeOutMSec, ref szRetString, ref szRetStatus))
            {
                refLog.WriteLogFile("Fail IncreaseUSBUsedCount on GetDataFromWEB", clsLog.main.LogType.Error);

                return bRet;
            }

            if (szRetString.Length == 0)
            {
                refLog.WriteLogFile("return value is blank on sp_IncreaseUSBUsedCount", clsLog.main.LogType.Error);

                return bRet;
            }


            //JSON
            JToken jo = JObject.Parse(szRetString);

            //무제한 라이센스인 경우
            if (clsGlobal.clsGlobal.g_IsUnlimitedLicense == true)
            {
                // With an unlimited license the request has already been sent, but the reply's
                // count and ErrorCode are not read, so dwCount stays 0 and the call reports
                // success.
                return true;
            }

            dwCount = (int)jo.SelectToken("USBRemainCount");

            int dwErrorCode = (int)jo.SelectToken("ErrorCode");

            // The codes map as follows: 0 success, -1 server database error, 1 unknown product or
            // serial, 2 no creations left to use.
            switch (dwErrorCode)
            {
                case 0:
                    refLog.WriteLogFile(string.Format("[F-MEDIA] Success on IncreaseUSBUsedCount RemainCount={0}", dwCount), clsLog.main.LogType.Information);
                    bRet = true;
                    break;
                case -1:
                    refLog.WriteLogFile("DataBase Error on IncreaseUSBUsedCount RemainCount. Error Code = -1", clsLog.main.LogType.Error);
                    szErrMsg = clsLang.clsLang.msg_register_internal_error;
                    refCommon.ShowMyMessageBox(parent, szErrMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;
                case 1:
                    refLog.WriteLogFile(string.Format("Invalid ProductNo on IncreaseUSBUsedCount. Type={0}  SerialNo={1}", dwProductType, szSerialNo), clsLog.main.LogType.Error);
                    szErrMsg = clsLang.clsLang.msg_register_wrong_serialno; 
                    refCommon.ShowMyMessageBox(parent, szErrMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;
                case 2:
                    refLog.WriteLogFile(string.Format("No more available usb create count on IncreaseUSBUsedCount.  type={0}  SerialNo={1}", dwProductType, szSerialNo), clsLog.main.LogType.Error);
                    szErrMsg = clsLang.clsLang.msg_usb_please_purchase;
                    refCommon.ShowMyMessageBox(parent, szErrMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error);
                    break;
            }

            return bRet;
        }

        /// <summary>
        /// Same request and reply handling as IncreaseUSBUsedCount, but errors are only logged,
        /// with no message box and no unlimited-license shortcut. True is returned only for
        /// ErrorCode 0.
        /// </summary>
        public bool DecreaseUSBUsedCount(int dwProductType, string szSerialNo, ref int dwCount)
        {
            bool bRet = false;
            string szURL = "";
            string szQuery = "";
            int dwTimeOutMSec = 0;
            dwCount = 0;

            clsWEB.clsWEB webClient = new clsWEB.clsWEB();

            szURL = "https://www.usbvendor.example/prg/sp_DecreaseUSBUsedCount.asp";
            szQuery = "PC=" + dwProductType.ToString() + "&SN=" + szSerialNo;
            dwTimeOutMSec = 10000;
            string szRetString = "";
            string szRetStatus = "";

            if (!webClient.GetDataFromWEB(szURL, szQuery, dwTimeOutMSec, ref szRetString, ref szRetStatus))
            {
                refLog.WriteLogFile("Fail DecreaseUSBUsedCount on DecreaseUSBUsedCount", clsLog.main.LogType.Error);

                return bRet;
            }

            if (szRetString.Length == 0)
            {
                refLog.WriteLogFile("Return value is blank on sp_DecreaseUSBUsedCount", clsLog.main.LogType.Error);

                return bRet;
            }


            //JSON
            JToken jo = JObject.Parse(szRetString);
            dwCount = (int)jo.SelectToken("USBRemainCount");

            int dwErrorCode = (int)jo.SelectToken("ErrorCode");

            // The ErrorCode values mean the same here as in IncreaseUSBUsedCount, but none of them
            // reach the user.
            switch(dwErrorCode)
            {
                case 0:
                    refLog.WriteLogFile(string.Format("[F-MEDIA] Success on DecreaseUSBUsedCount RemainCount={0}", dwCount), clsLog.main.LogType.Information);
                    bRet = true;
                    break;
                case -1:
                    refLog.WriteLogFile("DataBase Error on DecreaseUSBUsedCount RemainCount", clsLog.main.LogType.Error);
                    break;
                case 1:
                    refLog.WriteLogFile(string.Format("Invalid ProductNo on DecreaseUSBUsedCount.. type={0}  SerialNo={1}", dwProductType, szSerialNo), clsLog.main.LogType.Error);
                    break;
                case 2:
                    refLog.WriteLogFile(string.Format("No more available usb create count on DecreaseUSBUsedCount. type={0}  SerialNo={1}", dwProductType, szSerialNo), clsLog.main.LogType.Error);
                    break;
            }

            return bRet;
        }

        //USBUsedCount를 지정된 값으로 재설정
        public bool ResetUSBUsedCount(int dwProductType, string szSerialNo, int dwUSBCount)
        {
            // Success depends only on the request completing. The reply body is neither checked
            // for emptiness nor parsed, so a server-side error code still returns true.
            bool bRet = false;
            string szURL = "";
            string szQuery = "";
            int dwTimeOutMSec = 0;

            clsWEB.clsWEB webClient = new clsWEB.clsWEB();

            szURL = "https://www.usbvendor.example/prg/sp_ResetUSBUsedCount.asp";
            // For example, type 3, serial AB12 and count 5 give "PC=3&SN=AB12&USEDCOUNT=5".
            szQuery = "PC=" + dwProductType.ToString() + "&SN=" + szSerialNo + "&USEDCOUNT=" + dwUSBCount.ToString();
            dwTimeOutMSec = 10000;
            string szRetString = "";
            string szRetStatus = "";

            if (!webClient.GetDataFromWEB(szURL, szQuery, dwTimeOutMSec, ref szRetString, ref szRetStatus))
            {
                refLog.WriteLogFile("Fail ResetUSBUsedCount on ResetUSBUsedCount", clsLog.main.LogType.Error);

                return bRet;
            }

            bRet = true;
            return bRet;
        }

        //USBUsedCount를 지정된 값으로 재설정
        public void ResetUSBUsedCountMain(int dwProductType, string szSerialNo, int dwUSBCount)
        {
            //1초이내에 재시도한다.
            if (ResetUSBUsedCount(dwProductType, szSerialNo, dwUSBCount) == true)
            {
                // ResetUSBUsedCountMain makes up to three attempts, returning on the first
                // success. Its only outcome is the log, since it returns nothing to the caller.
                refLog.WriteLogFile("Success on ResetUSBUsedCount on 1st time", clsLog.main.LogType.Error);
                return;
            }

            // The waits grow from 500 ms to 1000 ms between attempts. Thread.Sleep blocks the
            // calling thread, so a form calling this stays unresponsive during the waits.
            System.Threading.Thread.Sleep(500);
            //웹서버에서 복구가 안된경우도 있으므로 다시 한번 시도해봄
            if (ResetUSBUsedCount(dwProductType, szSerialNo, dwUSBCount) == true)
            {
                refLog.WriteLogFile("Success on ResetUSBUsedCount on 2nd time", clsLog.main.LogType.Error);
                return;
            }

            System.Threading.Thread.Sleep(1000);
            //웹서버에서 복구가 안된경우도 있으므로 다시 한번 시도해봄
            if (ResetUSBUsedCount(dwProductType, szSerialNo, dwUSBCount) == true)
            {
                refLog.WriteLogFile("Success on ResetUSBUsedCount on 3rd time", clsLog.main.LogType.Error);
                return;
            }

            // Reached only after all three attempts have failed. The server's count is then left
            // at whatever it was.
            refLog.WriteLogFile("Fail on ResetUSBUsedCount on 3rd time", clsLog.main.LogType.Error);
        }
    }
}
