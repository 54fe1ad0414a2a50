using System;
using System.Text;

namespace Weldetix.Common.Enc
{
    public class FieldEncoding
    {
        /// <summary>
        /// Decodes a request field that the web page encoded: every encType (0 and above) is Base64
        /// of the field's UTF-8 text.
        /// </summary>
        public static string unProcess(string value, int encType)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }
    }
}
