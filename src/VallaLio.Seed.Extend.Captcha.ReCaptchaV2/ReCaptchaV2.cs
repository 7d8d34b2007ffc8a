/*
 * Checks a reCAPTCHA answer by sending the secret, response and client address from the dictionary
 * to a verification endpoint, then reading the JSON "success" flag. The same class is used as the
 * deserialization target for that reply.
 */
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
                    string secret = values["PrivateKey"];
                    string response = values["ReCaptchaResponse"];
                    string remoteIp = values["UserHostAddress"];
                    // With no "VerifyUrl" entry, the public Google siteverify endpoint is used.
                    string url = values.ContainsKey("VerifyUrl") ? values["VerifyUrl"] : "https://www.google.com/recaptcha/api/siteverify";

                    string jsonString = wc.DownloadString($@"{url}?secret={secret}&response={response}&remoteip={remoteIp}");
                    ReCaptchaV2 result = JsonConvert.DeserializeObject<ReCaptchaV2>(jsonString);
                    return result.Success;
                }
                catch
                {
                    // A missing dictionary key, a failed request or an unreadable reply all yield
                    // false.
                    return false;
                }
            }
        }
    }
}
