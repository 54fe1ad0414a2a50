using System;
using System.IO;
using System.Reflection;

namespace Weldetix.AgentLib
{
    /// <summary>
    /// The agent's settings. Load reads AgentConfig.ini beside the exe: one "Name=Value" line per
    /// setting, named as the properties below; lines starting with '#' and unknown names are skipped.
    /// </summary>
    public class AgentConfig
    {
        /// <summary>
        /// Folder of the running exe: the executers, the cleaner, pid files and request files are here.
        /// </summary>
        public static string CurrentDir { get; } = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

        /// <summary>
        /// ClientAgent or RemoteAgent, from Load's argument.
        /// </summary>
        public static string AgentMode { get; set; } = "ClientAgent";
        public static string Language { get; set; } = "english";
        public static string LogLevel { get; set; } = "info";

        public static int TcpPort { get; set; } = 18900;
        /// <summary>
        /// -1: no separate TLS port.
        /// </summary>
        public static int Sslport { get; set; } = -1;
        public static bool SslEnable { get; set; } = false;
        /// <summary>
        /// A .pfx file; relative to CurrentDir (or to the Windows folder with SslUseWindir).
        /// </summary>
        public static string SslCertPath { get; set; } = "agent.pfx";
        public static string SslCertPassword { get; set; } = "";
        public static bool SslUseWindir { get; set; } = false;
        /// <summary>
        /// 0: the certificate is put in no store; 1-8 a StoreName, -1 removes it from all of them.
        /// </summary>
        public static int SslStoreName { get; set; } = 0;
        /// <summary>
        /// 1: CurrentUser, 2: LocalMachine.
        /// </summary>
        public static int SslStoreLocation { get; set; } = 1;
        public static bool UseWebSocketListener { get; set; } = false;
        public static bool UseHttpListener { get; set; } = false;

        public static string PipeName { get; set; } = "WeldetixAgent";
        public static string OcxVersion { get; set; } = "RD70U";
        public static bool ExecuterLogonUser { get; set; } = false;
        public static int ExecuterMinCount { get; set; } = 1;
        public static int ExecuterMaxCount { get; set; } = 4;
        public static int ExecuterRunCount { get; set; } = 50;
        public static int PdfExecuterMinCount { get; set; } = 1;
        public static int PdfExecuterMaxCount { get; set; } = 2;
        public static int PdfExecuterRunCount { get; set; } = 50;

        public static string ExportDir { get; set; } = Path.Combine(CurrentDir, "export");
        /// <summary>
        /// Put before every mrdPath, mmlPath when set.
        /// </summary>
        public static string MrdPathPrefix { get; set; } = null;
        public static string CommonExportParam { get; set; } = "";
        public static string CommonPrintParam { get; set; } = "";
        public static string CommonPreviewParam { get; set; } = "";
        public static bool PreviewPrintEvent { get; set; } = false;
        public static bool SkipParamDecoding { get; set; } = false;
        /// <summary>
        /// Answers in the 1.0 form: null members kept, export names relative to ExportDir.
        /// </summary>
        public static bool ResponseType10 { get; set; } = false;

        /// <summary>
        /// The text the tray program shows in its balloon tip.
        /// </summary>
        public static string BalloonTipMsg { get; set; } = "";

        public static void Load(string mode)
        {
            string path = Path.Combine(CurrentDir, "AgentConfig.ini");
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                int eq = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || eq < 0) continue;

                PropertyInfo property = typeof(AgentConfig).GetProperty(line.Substring(0, eq).Trim());
                if (property != null && property.CanWrite)
                    property.SetValue(null, Convert.ChangeType(line.Substring(eq + 1).Trim(), property.PropertyType));
            }
            AgentMode = mode;
        }
    }
}
