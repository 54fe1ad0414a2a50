/*
 * Process-wide settings are held in static fields behind plain get/set properties with no checks,
 * so every reader sees the last value written.
 */
namespace ExecuterLib
{
	public class ExecuterConfig
	{
		private static string logLevel = "3";
		/// <summary>
		/// Defaults to zero. OCXViewer50ru passes it in the open parameter and writes error 16009
		/// when trace events arrive more than this many seconds apart.
		/// </summary>
		private static int timeout;
		private static string pipeName;
		private static string homeDir;
		private static string ocxVersion;
        private static string executerMode = "ReportingServer";

        public static string PipeName
		{
			set { ExecuterConfig.pipeName = value; }
			get { return ExecuterConfig.pipeName; }
		}

		public static string HomeDir
		{
			set { homeDir = value; }
			get { return homeDir; }
		}
		
		public static string OcxVersion
		{
			set { ocxVersion = value; }
			get { return ocxVersion; }
		}

		public static string LogLevel
		{
			set { ExecuterConfig.logLevel = value; }
			get { return ExecuterConfig.logLevel; }
		}
		
		public static int Timeout
		{
			set { ExecuterConfig.timeout = value; }
			get { return ExecuterConfig.timeout; }
		}

        public static string ExecuterMode
        {
            set { executerMode = value; }
            get { return executerMode; }
        }
	}
}
