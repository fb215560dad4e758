// Server side of the main program's pipe (clsGlobal.g_PipeNameOfMainApp): answers each line it is
// sent; "CloseByUninstall" (sent by the uninstaller) closes the main window.
using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using FolderProtect;

namespace clsPipeServer
{
    public class main
    {
        /// <summary>
        /// CloseByUninstall is called on the listening thread, not on the thread that created the
        /// window.
        /// </summary>
        readonly IMySecureUSBCloseInterface window;
        clsLog.main refLog = new clsLog.main();
        volatile bool bStop;
        Thread thread;

        public main(IMySecureUSBCloseInterface window)
        {
            this.window = window;
        }

        public void StartPipeServer()
        {
            // Because the thread is a background thread, it does not keep the process alive if
            // StopPipeServer is never called.
            thread = new Thread(Listen) { IsBackground = true, Name = "PipeServer" };
            thread.Start();
        }

        /// <summary>
        /// Ends the listening thread: the flag stops the loop, a connection of our own wakes it up.
        /// </summary>
        public void StopPipeServer()
        {
            bStop = true;
            try
            {
                // WaitForConnection has no timeout, so this short-lived client is what wakes the
                // loop; the loop then sees bStop and exits without reading.
                using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", clsGlobal.clsGlobal.g_PipeNameOfMainApp, PipeDirection.InOut))
                    pipe.Connect(500);
            }
            catch (Exception) { }
            thread?.Join(1000);
        }

        void Listen()
        {
            while (!bStop)
            {
                try
                {
                    // Only one instance is allowed, and it is created anew on each pass, so
                    // clients are served one after another.
                    using (NamedPipeServerStream pipe = new NamedPipeServerStream(clsGlobal.clsGlobal.g_PipeNameOfMainApp, PipeDirection.InOut, 1))
                    {
                        pipe.WaitForConnection();
                        if (bStop)
                            break;
                        string szLine = new StreamReader(pipe).ReadLine() ?? "";
                        refLog.WriteLogFile("[PIPE] received " + szLine, clsLog.main.LogType.Information);
                        StreamWriter writer = new StreamWriter(pipe);
                        // The echo is the client's confirmation, and disposing the pipe at the end
                        // of the block ends the client's ReadToEnd.
                        writer.WriteLine("[OK] " + szLine);
                        writer.Flush();
                        // The reply is flushed first, so the uninstaller is answered before the
                        // window closes.
                        if (szLine.Trim() == "CloseByUninstall")
                            window.CloseByUninstall();
                    }
                }
                catch (Exception ex)
                {
                    refLog.WriteLogFile("[PIPE] " + ex.Message, clsLog.main.LogType.Error);
                    // Stops a failure that repeats at once, such as failing to create the pipe,
                    // from spinning the loop.
                    Thread.Sleep(100);
                }
            }
        }
    }
}
