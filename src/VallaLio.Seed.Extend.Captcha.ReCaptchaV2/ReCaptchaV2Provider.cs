/*
 * Lazily creates a ReCaptchaV2 on the first Create call, then returns that cached instance.
 */
namespace VallaLio.Seed.Captcha.ReCaptchaV2
{
    public class ReCaptchaV2Provider : ICaptchaProvider
    {
        private volatile ICaptcha captcha;
       
        public ICaptcha Create()
        {
            return captcha ?? (captcha = new ReCaptchaV2());
        }
    }
}
