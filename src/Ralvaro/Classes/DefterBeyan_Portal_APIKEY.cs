/*
 * JSON model for a portal response whose resultContainer carries API key fields, inheriting the
 * shared error and status envelope.
 */
using Newtonsoft.Json;

namespace Ralvaro.Classes
{
    public class DefterBeyan_Portal_APIKEY : Defter_Beyan_Portal
    {
        [JsonProperty("resultContainer")]
        public ResultContainer Sonuc { get; set; }
        /// <summary>
        /// Maps the object nested under "resultContainer", keeping each key's JSON name.
        /// </summary>
        public class ResultContainer
        {
            [JsonProperty("apiKey")]
            public string ApiKey { get; set; }
            [JsonProperty("apiSecret")]
            public string ApiSecret { get; set; }
            [JsonProperty("entegratorApiKey")]
            public string EntegratorApiKey { get; set; }
            [JsonProperty("mukellefKimlikNo")]
            public string MukellefKimlikNo { get; set; }
        }
    }
}
