// Stand-in for the account API server and the blog feed, which cannot be had: a small program on
// 127.0.0.1 (port from its first argument; a JSON file of feed items as its optional second),
// keeping its users in memory and answering each endpoint the request classes name, in the
// envelope BaseResponse reads. Every request outside the client's no-auth list must carry the
// X-Token MAC made with the token this server issued. The licence endpoints always refuse, and
// the add-on shop answers unpaid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

class User
{
    public string Id, Name, Email, Password, Token, VpnUsername, VpnPassword, VpnIkevPassword;
    public bool Trial;
    public DateTime Created;
    public readonly Dictionary<string, string> Datastore = new Dictionary<string, string>();
}

static class Program
{
    const int TrialDays = 14;
    const int FreeScanDays = 2;
    static readonly string[] NoAuth = { "GET user/challenge", "POST user", "POST auth", "GET avlicense", "GET version", "POST version", "POST user/recover" };
    static readonly Dictionary<string, User> users = new Dictionary<string, User>(StringComparer.OrdinalIgnoreCase);
    static readonly HashSet<string> challenges = new HashSet<string>();
    static string feed = "{}";

    static void Main(string[] args)
    {
        var port = int.Parse(args[0]);
        if (args.Length > 1)
            feed = File.ReadAllText(args[1]);
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        Console.WriteLine($"listening on http://127.0.0.1:{port}/");
        while (true)
        {
            var context = listener.GetContext();
            try
            {
                Handle(context);
            }
            catch (Exception e)
            {
                Reply(context, 500, null, null, e.Message);
            }
        }
    }

    static void Handle(HttpListenerContext context)
    {
        var request = context.Request;
        var body = new StreamReader(request.InputStream).ReadToEnd();
        var path = request.Url.AbsolutePath;
        if (path == "/feed/app")
        {
            Write(context, 200, feed);
            return;
        }
        if (!path.StartsWith("/v1/"))
        {
            Reply(context, 404, null, null, "not found");
            return;
        }
        var endpoint = path.Substring(4);
        var route = request.HttpMethod + " " + endpoint;
        User user = null;
        if (!NoAuth.Contains(route))
        {
            user = Authenticate(request, endpoint + request.Url.Query, body);
            if (user == null)
            {
                Reply(context, 401, null, null, "the request's signature is not valid");
                return;
            }
        }
        var input = body.Length > 0 ? JObject.Parse(body) : new JObject();
        switch (route)
        {
            case "GET user/challenge":
                var challenge = Guid.NewGuid().ToString("N");
                challenges.Add(challenge);
                Reply(context, 200, new { challengeToken = challenge }, null);
                return;
            case "POST user":
                var email = (string)input["email"];
                if (!challenges.Remove((string)input["challengeToken"] ?? ""))
                    Reply(context, 403, null, null, "unknown challenge token");
                else if (string.IsNullOrEmpty(email) || users.ContainsKey(email))
                    Reply(context, 409, null, null, "an account with this email exists");
                else
                {
                    user = users[email] = new User
                    {
                        Id = Guid.NewGuid().ToString("N"), Name = (string)input["name"], Email = email, Password = (string)input["password"],
                        Trial = (bool?)input["requestTrial"] ?? false, Created = DateTime.UtcNow, Token = NewToken(),
                    };
                    NewVpnCredentials(user);
                    Reply(context, 200, new { result = "ok", username = user.Name, authToken = user.Token }, user);
                }
                return;
            case "POST auth":
                if (!users.TryGetValue(request.Headers["X-Email"] ?? "", out user) || user.Password != (string)input["password"])
                {
                    Reply(context, 401, null, null, "wrong email or password");
                    return;
                }
                user.Token = NewToken();
                Reply(context, 200, new { token = user.Token }, user);
                return;
            case "PUT user":
                user.Password = (string)input["password"];
                Reply(context, 200, new { result = "ok", message = "password changed" }, user);
                return;
            case "GET plan":
                Reply(context, 200, new
                {
                    name = user.Trial ? "Evaluation" : "Free Scan", planCode = user.Trial ? "eval" : "free", expiry = Expiry(user),
                    discountPercentage = 0, vpnIsUpsell = true, adblockIsUpsell = true, passvaIsUpsell = true, idproIsUpsell = true,
                }, user);
                return;
            case "GET user/trial":
                Reply(context, 200, new { days = user.Trial ? Math.Max(0, (int)Math.Ceiling((Expiry(user) - DateTime.UtcNow).TotalDays)) : 0 }, user);
                return;
            case "GET vpnaccount":
                if (request.QueryString["fresh"] == "1")
                    NewVpnCredentials(user);
                Reply(context, 200, new
                {
                    id = user.Id, name = user.Name, email = user.Email, username = user.VpnUsername, password = user.VpnPassword,
                    ikevUsername = user.VpnUsername + "-ikev", ikevPassword = user.VpnIkevPassword, isSuperCharged = false, status = "Active",
                }, user);
                return;
            case "GET experian":
                Reply(context, 200, new { userEligible = false, enrollmentComplete = false, unreadAlerts = 0, updateIntervalInHours = 24 }, user);
                return;
            case "GET push":
                Reply(context, 200, new { authToken = NewToken(), ttl = 3600, remainingTtl = 3600, channelName = "user-" + user.Id }, user);
                return;
            case "POST datastore":
                user.Datastore[(string)input["key"]] = (string)input["value"];
                Reply(context, 200, new { result = true, message = $"{user.Datastore.Count} values stored" }, user);
                return;
            case "GET addon":
                Reply(context, 200, new
                {
                    addons = new Dictionary<string, object>
                    {
                        ["VPN"] = Addon("VPN", "VPN", 29.99, 25),
                        ["ADBLOC"] = Addon("ADBLOC", "Ad Block", 9.99, 0),
                    },
                }, user);
                return;
            case "POST addon/request":
                Reply(context, 200, new { result = false, requestPurchaseToken = (string)null }, user, "no purchase was made");
                return;
            case "GET device":
                Reply(context, 403, new { status = false }, user, "this device is not licensed");
                return;
            case "GET avlicense":
                Reply(context, 403, null, null, "no licence can be issued");
                return;
            case "GET version":
            case "POST version":
                Reply(context, 200, new { }, null);
                return;
            case "POST user/recover":
                Reply(context, 200, new { result = "ok", message = "if the account exists, a recovery mail was sent" }, null);
                return;
        }
        Reply(context, 404, null, null, "not found");
    }

    /// <summary>The user whose issued token made the request's X-Token, as APIClient.GenerateMac makes it.</summary>
    static User Authenticate(HttpListenerRequest request, string endpoint, string body)
    {
        if (!users.TryGetValue(request.Headers["X-Email"] ?? "", out var user) || user.Token == null)
            return null;
        var mac = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes($"{user.Token}:/v1/{endpoint}:{body}:{request.Headers["X-Time"]}"))).ToLowerInvariant();
        return mac == request.Headers["X-Token"] ? user : null;
    }

    static DateTime Expiry(User user) => user.Created.AddDays(user.Trial ? TrialDays : FreeScanDays);

    static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

    static void NewVpnCredentials(User user)
    {
        user.VpnUsername = "vpn" + NewToken().Substring(0, 10);
        user.VpnPassword = NewToken();
        user.VpnIkevPassword = NewToken();
    }

    static object Addon(string planCode, string name, double price, int discount) => new
    {
        planCode, name, term = 12, discount, currency = "USD", price, hidden = false, userHas = false, userCanBuy = true, countPurchasedPast24 = 0,
    };

    static void Reply(HttpListenerContext context, int status, object response, User user, string message = null)
    {
        Write(context, status, JsonConvert.SerializeObject(new
        {
            meta = new { statusCode = status, statusMessage = status < 400 ? "OK" : "Error" },
            messages = message == null ? new object[0] : new object[] { new { text = message, type = status < 400 ? "info" : "error" } },
            data = new { response, user = user == null ? null : new { email = user.Email } },
        }));
    }

    static void Write(HttpListenerContext context, int status, string json)
    {
        var bytes = Encoding.UTF8.GetBytes(json);
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json";
        context.Response.OutputStream.Write(bytes);
        context.Response.Close();
    }
}
