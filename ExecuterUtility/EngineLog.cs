/*
 * Routes logging at six severities through chains of overloads that all end in the four-argument
 * Log, which hands the message, level, optional exception and process id to one shared logger.
 * Each severity has four forms: plain, with a pid, with an exception, and with both. Forms without
 * an exception pass null, and forms without a pid get the current process id. Assigning Mode
 * builds a new logger, so a TraceLogLevel set before that assignment stays with the discarded
 * instance. Assign Mode first and TraceLogLevel after it.
 */
using System;
using System.Diagnostics;

namespace ExecuterUtility
{
	/// <summary>
	/// Static front for all engine logging. Every call goes to the logger chosen by the last
	/// assignment to Mode; until Mode is set, that is the stream logger.
	/// </summary>
	public class EngineLog
    {
        /// <summary>
        /// The default "stream" mode starts with its stream logger.
        /// </summary>
        private static string mode = "stream";
        /// <summary>
        /// Built when the class is first used, so logging works even if Mode is never assigned.
        /// </summary>
        private static Logger logger = new StreamLogger();

        public static string Mode
        {
            set
            {
                // Any value other than "file", including a misspelling, selects the stream logger.
                // Null throws here.
                if (value.Equals("file"))
                    logger = new FileLogger();
                else
                    logger = new StreamLogger();
                // The raw value is stored even when it did not pick the file logger, because
                // Equals is case-sensitive. For example, "File" selects the stream logger while
                // Mode still reads back "File".
                mode = value;
            }

            get
            {
                return mode;
            }
        }

        /// <summary>
        /// This property is write-only. It sets the threshold only on the logger that is current
        /// now, so it must be set again after any later Mode assignment.
        /// </summary>
        public static int TraceLogLevel
        {
            set
            {
                logger.TraceLogLevel = value;
            }
        }

        /// <summary>
        /// In the forms without an int, the pid is looked up on each call, while the int forms use
        /// the pid the caller supplies.
        /// </summary>
        public static void Trace(string message)
        {
            Log(message, Level.TRACE);
        }

        public static void Trace(string message, int pid)
        {
            Log(message, Level.TRACE, pid);
        }

        /// <summary>
        /// The exception is passed along unformatted, and the logger decides how to render it.
        /// </summary>
        public static void Trace(string message, Exception e)
        {
            Log(message, Level.TRACE, e);
        }

        public static void Trace(string message, Exception e, int pid)
        {
            Log(message, Level.TRACE, e, pid);
        }

        public static void Debug(string message)
        {
            Log(message, Level.DEBUG);
        }

        public static void Debug(string message, int pid)
        {
            Log(message, Level.DEBUG, pid);
        }

        public static void Debug(string message, Exception e)
        {
            Log(message, Level.DEBUG, e);
        }

        public static void Debug(string message, Exception e, int pid)
        {
            Log(message, Level.DEBUG, e, pid);
        }

        public static void Info(string message)
        {
            Log(message, Level.INFO);
        }

        public static void Info(string message, int pid)
        {
            Log(message, Level.INFO, pid);
        }

        public static void Info(string message, Exception e)
        {
            Log(message, Level.INFO, e);
        }

        public static void Info(string message, Exception e, int pid)
        {
            Log(message, Level.INFO, e, pid);
        }

        public static void Warn(string message)
        {
            Log(message, Level.WARN);
        }

        public static void Warn(string message, int pid)
        {
            Log(message, Level.WARN, pid);
        }

        public static void Warn(string message, Exception e)
        {
            Log(message, Level.WARN, e);
        }

        public static void Warn(string message, Exception e, int pid)
        {
            Log(message, Level.WARN, e, pid);
        }

        public static void Error(string message)
        {
            Log(message, Level.ERROR);
        }

        public static void Error(string message, int pid)
        {
            Log(message, Level.ERROR, pid);
        }

        public static void Error(string message, Exception e)
        {
            Log(message, Level.ERROR, e);
        }

        public static void Error(string message, Exception e, int pid)
        {
            Log(message, Level.ERROR, e, pid);
        }

        public static void Fatal(string message)
        {
            Log(message, Level.FATAL);
        }

        public static void Fatal(string message, int pid)
        {
            Log(message, Level.FATAL, pid);
        }

        public static void Fatal(string message, Exception e)
        {
            Log(message, Level.FATAL, e);
        }

        public static void Fatal(string message, Exception e, int pid)
        {
            Log(message, Level.FATAL, e, pid);
        }

        /// <summary>
        /// The null literal can only bind to the Exception overload, because null does not convert
        /// to int. The pid is then filled in there.
        /// </summary>
        public static void Log(string message, Level level)
        {
            Log(message, level, null);
        }

        public static void Log(string message, Level level, int pid)
        {
            // The null here binds to the four-argument overload, so the caller's pid is kept and
            // no process lookup happens.
            Log(message, level, null, pid);
        }

        /// <summary>
        /// Without an explicit pid, the current process id is used.
        /// </summary>
        public static void Log(string message, Level level, Exception e)
        {
            // Process.GetCurrentProcess() is queried on every such call rather than cached.
            Log(message, level, e, Process.GetCurrentProcess().Id);
        }

        /// <summary>
        /// Every overload ends here. The exception e may be null, and pid is forwarded as given,
        /// with no check.
        /// </summary>
        public static void Log(string message, Level level, Exception e, int pid)
        {
            // Filtering by level happens inside the logger, not here.
            logger.Log(message, level, e, pid);
        }
    }
}
