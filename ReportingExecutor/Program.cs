using System;
using System.Diagnostics;
using System.Windows.Forms;
using ExecuterLib;
using ExecuterLib.Receiver;
using ExecuterUtility;
using Weldetix.Common;

namespace ReportingExecutor
{
    /// <summary>
    /// The executer the agent starts (ExecuterProcess.Start), with the arguments
    /// pipeName "agentDir" ocxVersion logLevel(2-6) timeout [agentMode]. It answers requests on its
    /// pipe until it is killed.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ExecuterConfig.PipeName = args[0];
            ExecuterConfig.HomeDir = args[1];
            ExecuterConfig.OcxVersion = args[2];
            ExecuterConfig.LogLevel = args[3];
            ExecuterConfig.Timeout = int.Parse(args[4]);
            if (args.Length > 5) ExecuterConfig.ExecuterMode = args[5];

            // In the agent's modes the engine log goes to the agent's log file, which EngineLog
            // filters by the level given; otherwise it goes framed to stderr.
            if (ExecuterConfig.ExecuterMode.Equals("ClientAgent") || ExecuterConfig.ExecuterMode.Equals("RemoteAgent"))
            {
                Weldetix.Common.Logger.LogDir = ExecuterConfig.HomeDir;
                Weldetix.Common.Logger.Level = "debug";
                EngineLog.Mode = "file";
            }
            else
                EngineLog.Mode = "stream";
            EngineLog.TraceLogLevel = int.Parse(ExecuterConfig.LogLevel);

            PidFile.CreatePidFile(ExecuterConfig.HomeDir, Process.GetCurrentProcess().Id.ToString());

            // The viewer windows are made on this thread, which runs their message loop.
            new RequestReceiver().Run();
            Application.Run();
        }
    }
}
