using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Security.Cryptography;
using Weldetix.Common;
using System.Runtime.CompilerServices;

namespace Weldetix.AgentLib
{
    class ExecuterCleanerProcess
    {
        public void Start()
        {
            // Runs the cleaner with the agent directory as its only argument, quoted so that paths
            // with spaces survive. The call blocks until the cleaner exits.
            ProcessStartInfo procStartInfo = new ProcessStartInfo(Path.Combine(AgentConfig.CurrentDir, "ReportingExecuterCleaner.exe"));
            procStartInfo.Arguments = string.Format("\"{0}\"", AgentConfig.CurrentDir);
            procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            Process proc = System.Diagnostics.Process.Start(procStartInfo);
            proc.WaitForExit();
        }
    }
}
