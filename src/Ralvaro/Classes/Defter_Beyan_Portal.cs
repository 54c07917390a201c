/*
 * Common response envelope that other portal models inherit, mapping the error code, error
 * message, status message and request identifier.
 */
using Newtonsoft.Json;

namespace Ralvaro.Classes
{
    public class Defter_Beyan_Portal
    {
        [JsonProperty("errorCode")]
        public string HataKodu { get; set; }
        [JsonProperty("errorMessage")]
        public string HataMesaji { get; set; }
        /// <summary>
        /// JsonIgnore wins over JsonProperty, so Json.NET never reads or writes Status, and it
        /// stays 0 unless code sets it.
        /// </summary>
        [JsonIgnore]
        [JsonProperty("status")]
        public long Status { get; set; }
        [JsonProperty("statusMessage")]
        public string StatusMessage { get; set; }

        [JsonProperty("requestIdentifier")]
        public string RequestIdentifier { get; set; }
    }
}
