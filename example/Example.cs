// Does the host's part: prints what IsValid returns.
#:project ../src/VallaLio.Seed.Extend.Captcha.ReCaptchaV2
using VallaLio.Seed.Captcha.ReCaptchaV2;

var captcha = new ReCaptchaV2Provider().Create();
// Needs four arguments in this order; fewer throw IndexOutOfRangeException before IsValid runs.
Console.WriteLine(captcha.IsValid(new Dictionary<string, string>
{
    ["PrivateKey"] = args[0],
    ["ReCaptchaResponse"] = args[1],
    ["UserHostAddress"] = args[2],
    ["VerifyUrl"] = args[3],
}));
