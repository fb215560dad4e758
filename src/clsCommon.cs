// Common helpers of the programs: messages, passwords, processes, ini files and conversions.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace clsCommon
{
    public class main
    {
        public enum MessageType { Information, Warning, Error, Notify }

        public enum productType { SecureUsbWithTime, SecureUsbWithOnline, SecureUsbWithUsageCount = 40, SecureDocWithUsageCount = 50, SecureDocWithOnline, SecureDocWithDoc }

        public static string G_PipeName = "";

        /// <summary>
        /// Shows frmMessage with no owner; dwTimerSec above zero closes it with OK after that many seconds.
        /// </summary>
        public DialogResult ShowMyMessage(string szMessage, MessageBoxButtons btnType, MessageType msgType, int dwTimerSec)
        {
            using (FolderProtect.frmMessage frm = new FolderProtect.frmMessage(null, szMessage, btnType, msgType, "", null, dwTimerSec))
            {
                return frm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows frmMessage over its parent; a download URL shows the download button.
        /// </summary>
        public DialogResult ShowMyMessageBox(Form parent, string szMessage, MessageBoxButtons btnType, MessageType msgType, string szDownloadURL = "")
        {
            using (FolderProtect.frmMessage frm = new FolderProtect.frmMessage(parent, szMessage, btnType, msgType, szDownloadURL))
            {
                return frm.ShowDialog(parent);
            }
        }

        /// <summary>
        /// The stored form of a password: its SHA-256 hash in Base64, compared but never decoded.
        /// </summary>
        public string EncryptString(string szText)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(szText)));
            }
        }

        /// <summary>
        /// Closes this program's open windows of the given class, on their own threads.
        /// </summary>
        public void CloseApplication(string szClassName)
        {
            List<Form> forms = new List<Form>();
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.GetType().Name == szClassName)
                    forms.Add(frm);
            }

            foreach (Form frm in forms)
            {
                try
                {
                    frm.BeginInvoke(new MethodInvoker(frm.Close));
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(string.Format("CloseApplication {0}: {1}", szClassName, ex.Message));
                }
            }
        }

        /// <summary>
        /// Kills every other process of the given name.
        /// </summary>
        public void KillProcess(string szProcessName)
        {
            int nCurrentPID = Process.GetCurrentProcess().Id;
            foreach (Process p in Process.GetProcessesByName(szProcessName))
            {
                try
                {
                    if (p.Id != nCurrentPID)
                        p.Kill();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(string.Format("KillProcess {0}: {1}", szProcessName, ex.Message));
                }
            }
        }

        /// <summary>
        /// Sets key=value in the [section] of an ini file, creating the file, section or key as needed.
        /// </summary>
        public static bool WritePrivateProfileString(string szSection, string szKey, string szValue, string szIniPath)
        {
            try
            {
                List<string> lines = File.Exists(szIniPath) ? new List<string>(File.ReadAllLines(szIniPath)) : new List<string>();
                int nSection = lines.FindIndex(l => l.Trim().Equals("[" + szSection + "]", StringComparison.OrdinalIgnoreCase));
                if (nSection < 0)
                {
                    lines.Add("[" + szSection + "]");
                    nSection = lines.Count - 1;
                }

                int nInsert = nSection + 1;
                for (int i = nSection + 1; i < lines.Count && !lines[i].TrimStart().StartsWith("["); i++)
                {
                    if (lines[i].Split('=')[0].Trim().Equals(szKey, StringComparison.OrdinalIgnoreCase))
                    {
                        lines[i] = szKey + "=" + szValue;
                        File.WriteAllLines(szIniPath, lines);
                        return true;
                    }
                    if (lines[i].Trim().Length > 0)
                        nInsert = i + 1;
                }

                lines.Insert(nInsert, szKey + "=" + szValue);
                File.WriteAllLines(szIniPath, lines);
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("WritePrivateProfileString {0}: {1}", szIniPath, ex.Message));
                return false;
            }
        }

        public const string szPurchaseURL = "https://www.dalmeTix.com/purchase.asp";

        /// <summary>
        /// Asks the server for a new serial for the registered e-mail; with bShowMessage the user
        /// is told when none is issued.
        /// </summary>
        public bool CreateSerialNoFromServer(bool bShowMessage, Form owner, ref string szSerialNo)
        {
            Newtonsoft.Json.Linq.JObject jo = null;
            int nError = new clsRegister.clsRegister().RequestToServer("sp_CreateSerialNo", "PC=" + clsGlobal.clsGlobal.g_ProductType + "&EM=" + clsGlobal.clsGlobal.g_EMail, ref jo);
            string szNew = nError == 0 ? (string)jo["SerialNo"] ?? "" : "";
            if (szNew.Length > 0)
            {
                szSerialNo = szNew;
                return true;
            }
            if (bShowMessage)
                ShowMyMessageBox(owner, nError < 0 ? clsLang.clsLang.msg_register_network_fail : clsLang.clsLang.msg_register_serialno_not_issued, MessageBoxButtons.OK, MessageType.Warning);
            return false;
        }

        /// <summary>
        /// The e-mail with its name part hidden after the first two characters: "ab***@example.org".
        /// </summary>
        public string SetEMailMask(string szEMail)
        {
            int nAt = szEMail.IndexOf('@');
            int nShown = Math.Min(2, nAt < 0 ? szEMail.Length : nAt);
            return szEMail.Substring(0, nShown) + new string('*', (nAt < 0 ? szEMail.Length : nAt) - nShown) + (nAt < 0 ? "" : szEMail.Substring(nAt));
        }

        /// <summary>
        /// Brings this program's window with the handle to the front and activates it.
        /// </summary>
        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
                return false;
            form.BringToFront();
            form.Activate();
            return true;
        }

        /// <summary>
        /// Opens the purchase page in the default browser.
        /// </summary>
        public bool LinkToPurchasePage()
        {
            clsLog.main refLog = new clsLog.main();
            refLog.WriteLogFile("Open purchase page " + szPurchaseURL, clsLog.main.LogType.Information);
            try
            {
                Process.Start(szPurchaseURL);
                return true;
            }
            catch (Exception ex)
            {
                refLog.WriteLogFile("Fail to open purchase page: " + ex.Message, clsLog.main.LogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC as local time.
        /// </summary>
        public DateTime UnixTimeStampToDateTime(long nUnixTimeStamp)
        {
            return DateTimeOffset.FromUnixTimeSeconds(nUnixTimeStamp).LocalDateTime;
        }

        // ---- main window: dates, sizes, text for the server, controls, links, format, hidden data ----

        public DateTime UnixTimeStampToDay(long nUnixTimeStamp)
        {
            return UnixTimeStampToDateTime(nUnixTimeStamp).Date;
        }

        public long DateTimeToUnixTimeStamp(DateTime dt)
        {
            return new DateTimeOffset(dt).ToUnixTimeSeconds();
        }

        /// <summary>
        /// The start (local midnight) of the day as a Unix time stamp.
        /// </summary>
        public long DayToUnixTimeStamp(DateTime dt)
        {
            return DateTimeToUnixTimeStamp(dt.Date);
        }

        /// <summary>
        /// A size text as "512 MB" or "7.5 GB" in bytes, for sorting; 0 when it is no size.
        /// </summary>
        public Int64 GetNumberWithSuffix(string szText)
        {
            string[] parts = szText.Trim().Split(' ');
            double dValue;
            if (!double.TryParse(parts[0], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out dValue))
                return 0;
            int nPower = Array.IndexOf(new[] { "B", "KB", "MB", "GB", "TB" }, parts.Length > 1 ? parts[1].ToUpperInvariant() : "B");
            return (Int64)(dValue * Math.Pow(1024, Math.Max(0, nPower)));
        }

        public bool IsValidEmail(string szEMail)
        {
            try
            {
                return new System.Net.Mail.MailAddress(szEMail).Address == szEMail;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Text as the server's database keeps it: trimmed, without control characters.
        /// </summary>
        public string ConvertToDB(string szText)
        {
            return new string(szText.Trim().Where(c => !char.IsControl(c)).ToArray());
        }

        /// <summary>
        /// Text that travels as one value of a request: '&amp;' would split it, so it becomes the
        /// full-width ampersand.
        /// </summary>
        public string ConvertToASP(string szText)
        {
            return szText.Replace('&', '\uFF06');
        }

        /// <summary>
        /// The control beside a check box is usable only while the check box is usable and ticked.
        /// </summary>
        public void EnableDisableControlOfCheckBoxPlusOneControl(CheckBox chk, Control ctl)
        {
            ctl.Enabled = chk.Enabled && chk.Checked;
        }

        /// <summary>
        /// Puts the step mark beside the current step's label and shows that label as selected.
        /// </summary>
        public void SetMarkLocation(PictureBox picMark, Control lblStep)
        {
            picMark.Top = lblStep.Top + (lblStep.Height - picMark.Height) / 2;
            lblStep.ForeColor = clsGlobal.clsGlobal.g_color_normal;
        }

        public bool LinkToGoogleMapPage(string szLatitude, string szLongitude)
        {
            string szURL = "https://www.google.com/maps?q=" + szLatitude + "," + szLongitude;
            new clsLog.main().WriteLogFile("Open map page " + szURL, clsLog.main.LogType.Information);
            try
            {
                Process.Start(szURL);
                return true;
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile("Fail to open the map page: " + ex.Message, clsLog.main.LogType.Error);
                return false;
            }
        }

        /// <summary>
        /// Formats the drive with the tool of the setting "FormatTool" (Windows' format.com when
        /// unset) and the arguments of "FormatArgs": {0} drive (without its trailing separator),
        /// {1} label, {2} file system, {3} allocation unit. True when the tool ends with 0.
        /// </summary>
        public bool FormatDrive(string szDrive, string szLabel, string szFileSystem, uint nAllocateSize, bool bShowProgress)
        {
            string szTool = ConfigurationManager.AppSettings["FormatTool"] ?? Path.Combine(Environment.SystemDirectory, "format.com");
            string szArgs = ConfigurationManager.AppSettings["FormatArgs"] ?? "{0} /FS:{2} /V:{1} /A:{3} /Q /Y";
            ProcessStartInfo info = new ProcessStartInfo(szTool, string.Format(szArgs, szDrive.TrimEnd('\\', '/'), szLabel, szFileSystem, nAllocateSize))
            {
                UseShellExecute = false,
                CreateNoWindow = !bShowProgress,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
            try
            {
                using (Process p = Process.Start(info))
                {
                    p.WaitForExit();
                    return p.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                new clsLog.main().WriteLogFile("Fail to format " + szDrive + ": " + ex.Message, clsLog.main.LogType.Error);
                return false;
            }
        }

        static Aes HiddenCipher(string szKey)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(szKey));
            return aes;
        }

        /// <summary>
        /// AES with a key derived from szKey; szResult gets the random IV and the cipher text in
        /// Base64 (plain ASCII, as the hidden sectors keep it).
        /// </summary>
        public static bool EncryptString(string szText, StringBuilder szResult, string szKey)
        {
            using (Aes aes = HiddenCipher(szKey))
            using (ICryptoTransform enc = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(szText);
                byte[] cipher = enc.TransformFinalBlock(data, 0, data.Length);
                szResult.Clear().Append(Convert.ToBase64String(aes.IV.Concat(cipher).ToArray()));
                return true;
            }
        }

        /// <summary>
        /// The reverse of EncryptString; false (and szResult empty) for text it did not make.
        /// </summary>
        public static bool DecryptString(string szText, StringBuilder szResult, string szKey)
        {
            szResult.Clear();
            try
            {
                byte[] data = Convert.FromBase64String(szText.Trim());
                using (Aes aes = HiddenCipher(szKey))
                using (ICryptoTransform dec = aes.CreateDecryptor(aes.Key, data.Take(16).ToArray()))
                    szResult.Append(Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 16, data.Length - 16)));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
