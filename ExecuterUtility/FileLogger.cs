/*
 * Defines a level-filtered logging base and a file logger that forwards accepted messages, with
 * any exception text appended, to an external common logger chosen by level.
 */
using System;
using System.Diagnostics;

namespace ExecuterUtility
{
    public enum Level
    {
        ALL,
        TRACE,
        DEBUG,
        INFO,
        WARN,
        ERROR,
        FATAL,
        /// <summary>
        /// Since 999 exceeds every other level, setting the threshold to OFF makes Log reject every
        /// call.
        /// </summary>
        OFF = 999
    }

    public abstract class Logger
    {
        protected Level traceLogLevel = Level.INFO;

        /// <summary>
        /// Write-only; the int is cast through Enum.ToObject without range checks, so 3 becomes
        /// INFO and 2 becomes DEBUG.
        /// </summary>
        public int TraceLogLevel
        {
            set
            {
                traceLogLevel = (Level)Enum.ToObject(typeof(Level), value);
            }
        }

        protected Logger()
        {

        }

        public abstract void Log(String message, Level level, Exception e, int pid);
    }

    class FileLogger : Logger
    {
        public override void Log(string message, Level level, Exception e, int pid)
        {
            // Compares underlying enum values, so with the default INFO threshold TRACE and DEBUG
            // messages are dropped here.
            if (level < traceLogLevel)
                return;
                try
                {
                    if (e != null)
                        message = message + Environment.NewLine + e.ToString();

                    // ALL and OFF match no case, so messages at those levels are silently
                    // discarded.
                    switch (level)
                    {
                        case Level.FATAL:
                            Weldetix.Common.Logger.Fatal(message, pid);
                            break;
                        case Level.ERROR:
                            Weldetix.Common.Logger.Error(message, pid);
                            break;
                        case Level.WARN:
                            Weldetix.Common.Logger.Warn(message, pid);
                            break;
                        case Level.INFO:
                            Weldetix.Common.Logger.Info(message, pid);
                            break;
                        case Level.DEBUG:
                            Weldetix.Common.Logger.Debug(message, pid);
                            break;
                        // TRACE has no target of its own and shares the Debug output.
                        case Level.TRACE:
                            Weldetix.Common.Logger.Debug(message, pid);
                            break;
                    }
                }
                catch (Exception exception)
                {
                    System.Diagnostics.Trace.Write(exception.ToString());
                }
        }
    }
}
