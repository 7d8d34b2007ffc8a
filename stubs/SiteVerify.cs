// Stand-in for Google's siteverify service: success only for the secret and token it is given.
using System.Net;
using System.Text;

var listener = new HttpListener();
listener.Prefixes.Add(args[0]);
listener.Start();
while (true)
{
    var context = listener.GetContext();
    var query = context.Request.QueryString;
    bool success = query["secret"] == args[1] && query["response"] == args[2];
    // Only success is returned; Google's siteverify also sends hostname, challenge_ts and
    // error-codes.
    context.Response.Close(Encoding.UTF8.GetBytes($"{{\"success\": {success.ToString().ToLower()}}}"), false);
}
