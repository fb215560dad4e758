// Stand-in for the product's background service (FIntServ): the programs wait at their start
// until it answers "[StartPipe]" on its pipe. It answers each line it is sent with "[OK] " and
// the line, and prints the line, until it is stopped. Usage: mono FIntServ.exe [pipename]
using System;
using System.IO;
using System.IO.Pipes;

static class FIntServ
{
    static void Main(string[] args)
    {
        string szPipeName = args.Length > 0 ? args[0] : "FAcc-Pipe-x86";
        while (true)
        {
            using (NamedPipeServerStream pipe = new NamedPipeServerStream(szPipeName, PipeDirection.InOut, 1))
            {
                pipe.WaitForConnection();
                try
                {
                    string szLine = new StreamReader(pipe).ReadLine();
                    Console.WriteLine(szLine);
                    StreamWriter writer = new StreamWriter(pipe);
                    writer.WriteLine("[OK] " + szLine);
                    writer.Flush();
                }
                catch (IOException)
                {
                    // The client went away before the answer; wait for the next one.
                }
            }
        }
    }
}
