using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json;

namespace VallaLio.Seed.Captcha.ReCaptchaV2
{
    public class ReCaptchaV2 : ICaptcha
    {
        [JsonProperty("success")]
        public bool Success { get; set; }
        public bool IsValid(Dictionary<string, string> values)
        {
            using (WebClient wc = new WebClient())
            {
                try
                {
                    string valid1 = values["PrivateKey"];
                    string valid2 = values["ReCaptchaResponse"];
                    string valid3 = values["UserHostAddress"];
                    string url = values.ContainsKey("VerifyUrl") ? values["VerifyUrl"] : "https://www.google.com/recaptcha/api/siteverify";

                    string jsonString = wc.DownloadString($@"{url}?secret={valid1}&response={valid2}&remoteip={valid3}");
                    ReCaptchaV2 result = JsonConvert.DeserializeObject<ReCaptchaV2>(jsonString);
                    return result.Success;
                }
                catch
                {
                    return false;
                }
            }
        }
    }
}
