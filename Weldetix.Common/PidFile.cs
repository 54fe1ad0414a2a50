using System.Collections.Generic;
using System.IO;

namespace Weldetix.Common
{
    /// <summary>
    /// A running executer leaves &lt;pid&gt;.pid in the agent's folder; the agent deletes it when
    /// it stops the executer, and the cleaner ends the executers whose files are left.
    /// </summary>
    public class PidFile
    {
        private static string getPath(string dir, string pid)
        {
            return Path.Combine(dir, pid + ".pid");
        }

        public static void CreatePidFile(string dir, string pid)
        {
            File.WriteAllText(getPath(dir, pid), pid);
        }

        public static void DeletePidFile(string dir, string pid)
        {
            string path = getPath(dir, pid);
            if (File.Exists(path)) File.Delete(path);
        }

        public static List<string> GetPidList(string dir)
        {
            List<string> pids = new List<string>();
            foreach (string file in Directory.GetFiles(dir, "*.pid"))
                pids.Add(Path.GetFileNameWithoutExtension(file));
            return pids;
        }
    }
}
