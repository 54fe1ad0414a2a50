using System.Collections.Generic;
using Newtonsoft.Json;

namespace Weldetix.Common.JsonObject
{
    /// <summary>
    /// The agent's answer to the web page.
    /// </summary>
    public class AgentResponseInfo
    {
        /// <summary>
        /// "True" or "False".
        /// </summary>
        [JsonProperty("success")] public string Success { get; set; }
        [JsonProperty("message")] public string Message { get; set; }
        [JsonProperty("engineError")] public string EngineError { get; set; }
        [JsonProperty("apiResult")] public List<string> APIResult { get; set; }
        [JsonProperty("printResult")] public List<PrintResult> PrintResult { get; set; }
    }

    /// <summary>
    /// One print's result, in the names the executer writes it with.
    /// </summary>
    public class PrintResult
    {
        public string PrintName { get; set; }
        public string DriverName { get; set; }
        public string NumCopy { get; set; }
        public string PageCount { get; set; }
        public string Result { get; set; }
        public string ResultEx { get; set; }
    }
}
