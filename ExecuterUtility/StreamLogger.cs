/*
 * Writes each log record to standard error unless its level is below the inherited threshold. Each
 * record is framed by 0x05 and 0x06 and carries the numeric level, the pid and the message. Write
 * failures are reported through Diagnostics.Trace instead of being thrown.
 */
using System;
using System.IO;
using System.Text;

namespace ExecuterUtility
{
    class StreamLogger : Logger
    {
        public enum Position
        {
            LOG_START = 0X05,
            LOG_END = 0X06
        }

        /// <summary>
        /// Framed log records go to standard error, kept apart from results on standard output.
        /// </summary>
        StreamWriter writer = new StreamWriter(Console.OpenStandardError(), Encoding.UTF8);

        public override void Log(string message, Level level, Exception e, int pid)
        {
            // Filtered records are dropped before any formatting is done.
            if (level < traceLogLevel)
                return;
            try
            {
                if (e != null)
                    message = message + Environment.NewLine + e.ToString();

                // The field {3,-5} pads the pid to five characters, aligned left. For example, pid
                // 42 gives "[PID=42   ]", and the level's number comes directly after the 0x05.
                writer.WriteLine("{0}{1}{2}{3,-5}{4}{5}{6}", (char)Position.LOG_START, (int)level, "[PID=", pid, "]", message, (char)Position.LOG_END);
                writer.Flush();
            }
            catch (Exception exception)
            {
                System.Diagnostics.Trace.Write(exception.ToString());
            }
        }
    }
}
