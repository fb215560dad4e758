// Appends the program's log lines to a daily file in the product's data folder.
using System;
using System.IO;

namespace clsLog
{
    public class main
    {
        public enum LogType { Information, Warning, Error }

        static readonly object lockLog = new object();

        public void WriteLogFile(string szText, LogType type)
        {
            try
            {
                string szFolder = Path.Combine(clsGlobal.clsGlobal.g_ProgramDataProdFolder, "Log");
                lock (lockLog)
                {
                    Directory.CreateDirectory(szFolder);
                    File.AppendAllText(Path.Combine(szFolder, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", DateTime.Now, type, szText, Environment.NewLine));
                }
            }
            catch (Exception)
            {
                // A log that cannot be written is not a reason to stop the program.
            }
        }
    }
}
