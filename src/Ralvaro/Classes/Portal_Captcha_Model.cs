/*
 * JSON model for a captcha response, whose resultContainer carries a key string and a captcha
 * string alongside the shared envelope fields.
 */
using Newtonsoft.Json;

namespace Ralvaro.Classes
{
    public class Portal_Captcha_Model : Defter_Beyan_Portal
    {

        [JsonProperty("resultContainer")]
        public ResultContainer Sonuc { get; set; }

        public class ResultContainer
        {
            [JsonProperty("key")]
            public string Key { get; set; }
            [JsonProperty("captcha")]
            public string Captcha { get; set; }
        }
    }
}
