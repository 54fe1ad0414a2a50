using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ExecuterLib.Parser
{
    /// <summary>
    /// Reads the arguments of an API call: a comma-separated list in which a double-quoted item may
    /// hold commas (a doubled quote inside it stands for one quote).
    /// </summary>
    public class ArgumentParser
    {
        public static List<string> GetArgumentList(string args)
        {
            List<string> list = new List<string>();
            if (string.IsNullOrEmpty(args)) return list;

            StringBuilder item = new StringBuilder();
            bool quoted = false, wasQuoted = false;
            for (int i = 0; i < args.Length; i++)
            {
                char c = args[i];
                if (quoted)
                {
                    if (c != '"') item.Append(c);
                    else if (i + 1 < args.Length && args[i + 1] == '"') item.Append(args[++i]);
                    else quoted = false;
                }
                else if (c == '"' && item.ToString().Trim() == "")
                {
                    item.Clear();
                    quoted = wasQuoted = true;
                }
                else if (c == ',')
                {
                    list.Add(wasQuoted ? item.ToString() : item.ToString().Trim());
                    item.Clear();
                    wasQuoted = false;
                }
                else if (!wasQuoted)
                    item.Append(c);
            }
            list.Add(wasQuoted ? item.ToString() : item.ToString().Trim());
            return list;
        }

        /// <summary>
        /// The item at index, or "" when the list is shorter.
        /// </summary>
        public static string Get(List<string> list, int index)
        {
            return (list != null && index < list.Count) ? list[index] : "";
        }

        public static short GetShort(List<string> list, int index = 0, short defaultValue = 0)
        {
            return GetShort(Get(list, index), defaultValue);
        }

        public static short GetShort(string value, short defaultValue)
        {
            short result;
            return short.TryParse((value ?? "").Trim(), out result) ? result : defaultValue;
        }

        public static int GetInt(List<string> list, int index, int defaultValue = 0)
        {
            int result;
            return int.TryParse(Get(list, index).Trim(), out result) ? result : defaultValue;
        }

        /// <summary>
        /// Joins the items back into one comma-separated list, quoting those that hold a comma or a
        /// quote.
        /// </summary>
        public static string ConcatAsCsv(List<string> list)
        {
            return string.Join(",", list.Select(item => item.Contains(",") || item.Contains("\"") ? "\"" + item.Replace("\"", "\"\"") + "\"" : item));
        }
    }
}
