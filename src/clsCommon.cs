// Common helpers of the programs: messages, passwords, processes, ini files and conversions.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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
    }
}
