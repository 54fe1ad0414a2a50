using System;
using System.Diagnostics;
using ExecuterUtility;
using Weldetix.Common;

namespace PDFExecuter
{
    /// <summary>
    /// The PDF executer the agent starts (PDFExecuterProcess.Start), with the arguments
    /// pipeName "agentDir" logLevel(2-6) timeout [agentMode]. It answers requests on its pipe until
    /// it is killed.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string pipeName = args[0];
            string homeDir = args[1];
            string mode = args.Length > 4 ? args[4] : "ReportingServer";

            // In the agent's modes the engine log goes to the agent's log file, which EngineLog
            // filters by the level given; otherwise it goes framed to stderr.
            if (mode.Equals("ClientAgent") || mode.Equals("RemoteAgent"))
            {
                Weldetix.Common.Logger.LogDir = homeDir;
                Weldetix.Common.Logger.Level = "debug";
                EngineLog.Mode = "file";
            }
            else
                EngineLog.Mode = "stream";
            EngineLog.TraceLogLevel = int.Parse(args[2]);

            PidFile.CreatePidFile(homeDir, Process.GetCurrentProcess().Id.ToString());

            new PdfRequestReceiver().Run(pipeName);
        }
    }
}
