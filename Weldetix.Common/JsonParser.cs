using Newtonsoft.Json;

namespace Weldetix.Common
{
    public class JsonParser
    {
        /// <summary>
        /// The 1.0 response type keeps null members; the current one leaves them out.
        /// </summary>
        public static string SerializeObject(object value, bool responseType10)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.NullValueHandling = responseType10 ? NullValueHandling.Include : NullValueHandling.Ignore;
            return JsonConvert.SerializeObject(value, settings);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }
    }
}
