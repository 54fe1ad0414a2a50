using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Weldetix.Common
{
    /// <summary>
    /// Log of the agent and its helper programs: one file a day, log/yyyyMMdd.log under LogDir,
    /// shared by every process of the agent. Records below Level are dropped.
    /// </summary>
    public class Logger
    {
        private static readonly object fileLock = new object();

        /// <summary>
        /// The agent's folder; the log files go to its log subfolder.
        /// </summary>
        public static string LogDir { get; set; } = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// debug, info, warn, error or fatal; an unknown name counts as info.
        /// </summary>
        public static string Level { get; set; } = "info";

        public static void Debug(string message) { Write(2, "DEBUG", message, Process.GetCurrentProcess().Id); }
        public static void Debug(string message, int pid) { Write(2, "DEBUG", message, pid); }
        public static void Info(string message) { Write(3, "INFO", message, Process.GetCurrentProcess().Id); }
        public static void Info(string message, int pid) { Write(3, "INFO", message, pid); }
        public static void Warn(string message) { Write(4, "WARN", message, Process.GetCurrentProcess().Id); }
        public static void Warn(string message, int pid) { Write(4, "WARN", message, pid); }
        public static void Error(string message) { Write(5, "ERROR", message, Process.GetCurrentProcess().Id); }
        public static void Error(string message, int pid) { Write(5, "ERROR", message, pid); }
        public static void Fatal(string message) { Write(6, "FATAL", message, Process.GetCurrentProcess().Id); }
        public static void Fatal(string message, int pid) { Write(6, "FATAL", message, pid); }

        public static string LogFilePath
        {
            get { return Path.Combine(LogDir, "log", DateTime.Now.ToString("yyyyMMdd") + ".log"); }
        }

        private static int levelNumber()
        {
            switch ((Level ?? "").ToLower())
            {
                case "debug": return 2;
                case "warn": return 4;
                case "error": return 5;
                case "fatal": return 6;
                default: return 3;
            }
        }

        private static void Write(int level, string levelName, string message, int pid)
        {
            if (level < levelNumber()) return;
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1,-5} [PID={2}] {3}{4}", DateTime.Now, levelName, pid, message, Environment.NewLine);
            byte[] bytes = Encoding.UTF8.GetBytes(line);
            lock (fileLock)
            {
                try
                {
                    string path = LogFilePath;
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    // Every process of the agent appends to the same file.
                    using (FileStream fs = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete))
                        fs.Write(bytes, 0, bytes.Length);
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.Write(e.ToString());
                }
            }
        }
    }
}
