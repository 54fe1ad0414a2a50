using Weldetix.Common.Resource;
using System;
using System.Text;

namespace Weldetix.AgentLib
{
    public class Message
    {
        public static void setLanguage(string language)
        {
            System.Globalization.CultureInfo ci = null;

            if (language.Equals("japanese")) ci = new System.Globalization.CultureInfo("ja-JP");
            else if (language.Equals("english")) ci= new System.Globalization.CultureInfo("en-US");
            else if (language.Equals("korean")) ci = new System.Globalization.CultureInfo("ko-KR");
            else ci = System.Globalization.CultureInfo.CurrentUICulture;

            WeldetixResource.Culture = ci;
        }

        public static string MSG_0001(String key)
        {
            return String.Format(WeldetixResource.MSG_0001, key);
        }

        public static string MSG_0002()
        {
            return WeldetixResource.MSG_0002;
        }

        public static string MSG_0002(String msg)
        {
            return String.Format(WeldetixResource.MSG_0002 + " ({0})", msg);
        }

        public static string MSG_0003(String msg)
        {
            return String.Format(WeldetixResource.MSG_0003, msg);
        }

        public static string MSG_0004()
        {
            return WeldetixResource.MSG_0004;
        }

        public static string MSG_EXECUTER(string code)
        {
            switch (code)
            {
                case ("16001"):
                case ("16002"):
                case ("16003"):
                case ("16004"):
                case ("16005"):
                case ("16008"):
                case ("16009"):
                case ("16011"):
                case ("16012"):
                case ("16013"):
                case ("16014"):
                case ("12004"):
                case ("12005"):
                    return WeldetixResource.ResourceManager.GetString("E" + code);
                default:
                    return code;
            }
        }
    }
}
