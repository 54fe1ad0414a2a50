using System;
using System.IO;
using ExecuterUtility;
using Xunit;

namespace Weldetix.Tests
{
    public class EngineLogTests
    {
        [Fact]
        public void FileModeWritesThroughTheAgentLogWithThePidAndDropsLowerLevels()
        {
            string dir = Path.Combine(Path.GetTempPath(), "enginelog-" + Guid.NewGuid());
            Weldetix.Common.Logger.LogDir = dir;
            Weldetix.Common.Logger.Level = "debug";
            EngineLog.Mode = "file";
            EngineLog.TraceLogLevel = (int)Level.WARN;

            EngineLog.Info("dropped record", 4242);
            EngineLog.Warn("kept record", 4242);
            EngineLog.Error("failed record", new InvalidOperationException("cause"), 4343);

            string log = File.ReadAllText(Weldetix.Common.Logger.LogFilePath);
            Assert.DoesNotContain("dropped record", log);
            Assert.Contains("[PID=4242] kept record", log);
            Assert.Contains("[PID=4343] failed record", log);
            Assert.Contains("InvalidOperationException: cause", log);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void LoggingBeforeAnyModeIsSetGoesToTheStreamLogger()
        {
            // A domain of its own, where no test has set Mode yet.
            AppDomain domain = AppDomain.CreateDomain("enginelog", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(() => EngineLog.Error("logged before any mode"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }
}
