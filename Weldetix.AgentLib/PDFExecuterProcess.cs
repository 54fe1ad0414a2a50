using System.Diagnostics;
using System.IO;

namespace Weldetix.AgentLib
{
    public class PDFExecuterProcess : ExecuterProcess
    {
        public PDFExecuterProcess(string pipeName, int index)
            : base(pipeName, index)
        {
        }

        /// <summary>
        /// PDFExecurter 프로그램을 실행하고 전달된 PipeName을 이용하여 서버와 연결
        /// </summary>
        public override void Start(string userName = null)
        {
            string execPath = Path.Combine(AgentConfig.CurrentDir, "PDFExecuter.exe");
            // Arguments are space-separated in this order: pipe name, current directory (quoted so
            // a path with spaces stays one argument), converted log level, 10000, then agent mode.
            string arguments = string.Format("{0} \"{1}\" {2} {3} {4}", this.pipeName, AgentConfig.CurrentDir, convertLevel(AgentConfig.LogLevel), 10000, AgentConfig.AgentMode);

            // Launches under a user account when the config flag is set or a user name is given;
            // otherwise it starts directly with a hidden window.
            if (AgentConfig.ExecuterLogonUser || !string.IsNullOrEmpty(userName))
            {
                int pid = ExecuterProcessAsUser.Launch(execPath + " " + arguments, userName);
                // Launch returns only a process id, so it is wrapped in a Process to fill the same
                // field as the direct start.
                process = Process.GetProcessById(pid);
            }
            else
            {
                ProcessStartInfo psi = new ProcessStartInfo(execPath);
                psi.Arguments = arguments;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                process = Process.Start(psi);
            }
            // runCount is reset after each start, on either launch path.
            runCount = 0;
        }

        protected override int getRunCount()
        {
            // The base class gets this executer's run count from AgentConfig.PdfExecuterRunCount.
            return AgentConfig.PdfExecuterRunCount;
        }

    }
}
