// Client side of the programs' named pipes: sends one command and reads the reply lines.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;

namespace clsPIPE
{
    public class Main
    {
        /// <summary>
        /// Connects within nTimeout milliseconds, writes szInBuffer as one line and reads the whole
        /// reply. Any exception, including a connect timeout, returns false and leaves szOutBuffer
        /// and szArrLine untouched.
        /// </summary>
        public bool SendMessageToPipe(string szPipeName, int nTimeout, string szInBuffer, ref string szOutBuffer, ref List<string> szArrLine)
        {
            try
            {
                using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", szPipeName, PipeDirection.InOut))
                {
                    pipe.Connect(nTimeout);
                    StreamWriter writer = new StreamWriter(pipe);
                    writer.WriteLine(szInBuffer);
                    writer.Flush();

                    // ReadToEnd returns only once the server closes its end, as clsPipeServer does
                    // on leaving its using block. A reply of "[OK] ping\r\n" gives szArrLine
                    // ["[OK] ping"], and blank lines are dropped.
                    szOutBuffer = new StreamReader(pipe).ReadToEnd();
                    szArrLine.Clear();
                    szArrLine.AddRange(szOutBuffer.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
                    return true;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format("[PIPE] {0} on {1}: {2}", szInBuffer, szPipeName, ex.Message));
                return false;
            }
        }
    }
}
