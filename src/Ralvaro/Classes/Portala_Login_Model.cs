/*
 * Login request body serialized with camel-case JSON names: username, password, login type, and
 * the captcha fields captcha, captchaAnswer and captchaKey.
 */
using Newtonsoft.Json;

namespace Ralvaro.Classes
{
    public class Portala_Login_Model
    {
        [JsonProperty("captcha")]
        public string Captcha { get; set; }
        [JsonProperty("username")]
        public string Username { get; set; }
        [JsonProperty("password")]
        public string Password { get; set; }
        [JsonProperty("loginType")]
        public string LoginType { get; set; }
        [JsonProperty("captchaAnswer")]
        public string CaptchaAnswer { get; set; }
        [JsonProperty("captchaKey")]
        public string CaptchaKey { get; set; }
    }
}
