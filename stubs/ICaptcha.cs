// Stand-in for the VallaLio.Seed host's captcha contract.
using System.Collections.Generic;

namespace VallaLio.Seed.Captcha
{
    public interface ICaptcha
    {
        bool IsValid(Dictionary<string, string> values);
    }

    public interface ICaptchaProvider
    {
        ICaptcha Create();
    }
}
