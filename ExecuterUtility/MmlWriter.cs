/*
 * Writes each message to standard output as UTF-8, on its own line and framed between the
 * characters 0x05 and 0x06.
 */
using System;
using System.IO;
using System.Text;

namespace ExecuterUtility
{

    public class MmlWriter
    {
        private static StreamWriter writer = new StreamWriter(Console.OpenStandardOutput(), Encoding.UTF8);

        public enum Position
        {
            MML_START = 0X05,
            MML_END = 0X06
        }

        public static void Write(string message)
        {
            try
            {
                writer.WriteLine("{0}{1}{2}", (char)Position.MML_START, message, (char)Position.MML_END);
                // Flushing after every write pushes each framed line out at once.
                writer.Flush();
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.Write(e.ToString());
            }
        }
    }
}
