using System;
using System.Diagnostics;
using Weldetix.Common;

namespace Weldetix.ReportingExecuterCleaner
{
    /// <summary>
    /// Run by the agent with its folder as the argument: ends the executers named by the pid
    /// files there (left by an earlier run) and removes the files.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            string dir = args[0];
            Logger.LogDir = dir;

            foreach (string pid in PidFile.GetPidList(dir))
            {
                try
                {
                    Process process = Process.GetProcessById(int.Parse(pid));
                    process.Kill();
                    process.WaitForExit();
                    Logger.Info("[Cleaner ] executer ended. [pid: " + pid + "]");
                }
                catch (Exception e)
                {
                    Logger.Debug("[Cleaner ] pid " + pid + ": " + e.Message);
                }
                PidFile.DeletePidFile(dir, pid);
            }
        }
    }
}
