// A few lines per library, run against the stand-ins of stubs/ (see README):
//   scan FILE...                          001: scan files with the engine
//   apc APIKEY PACKAGE...                 001: query APC for installed packages
//   style SIZE FACE R,G,B,A [IMAGE]       002: apply a text style, read an image twice
//   api URL signup NAME EMAIL PASSWORD    003: sign up, saving the credentials
//   api URL login EMAIL PASSWORD          003: log in, saving the credentials
//   api URL plan                          003: read the saved credentials back and print the plan
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Widget;
using Com.Dalrotia.Mavapi;
using Com.Dalrotia.Mavapi.Apc;
using CyleRia.Api;
using CyleRia.Api.Requests;
using CyleRia.User;
using Extensions;
using Style;
using Utilizr;

/// <summary>
/// A command-line driver in which the first argument picks a library to exercise. Main returns 0 on
/// success, 1 when a call is refused, and 2 for usage.
/// </summary>
static class Program
{
    /// <summary>
    /// Sent as the client version by both APIClient constructors in Api.
    /// </summary>
    static readonly Version AppVersion = new Version(1, 0, 0);

    static int Main(string[] args)
    {
        // With no arguments, FirstOrDefault gives null, which matches no case and falls through to
        // the usage message.
        switch (args.FirstOrDefault())
        {
            case "scan":
                // The engine is initialised before the scanner is made. Each path after the
                // command then gets its own callback data.
                Mavapi.Initialize(Application.Context, new MavapiConfig(Application.Context));
                var scanner = new MavapiScanner();
                foreach (var path in args.Skip(1))
                {
                    var data = new MavapiCallbackData(path);
                    scanner.Scan(data);
                    // Each file prints a tab-separated line with its path, the error code and the
                    // number of malware entries the callback data collected.
                    Console.WriteLine($"{path}\terror {data.ErrorCode}\tmalware {data.MalwareInfos.Count}");
                }
                return 0;
            case "apc":
                // args[1] is the API key. The callback only prints whether initialisation
                // succeeded, and the query below runs whatever that result was.
                MavapiAPC.Initialize(Application.Context, args[1], new InitializationCallback());
                try
                {
                    foreach (var result in MavapiAPC.QueryAPKsSync(args.Skip(2).ToList()))
                    {
                        // Any status other than Clean or Infected is printed as UNKNOWN.
                        var status = result.Value.Status == MavapiAPC.Result.Clean ? "CLEAN" : result.Value.Status == MavapiAPC.Result.Infected ? "INFECTED" : "UNKNOWN";
                        Console.WriteLine($"{result.Key}\t{status}\t{result.Value.Detection}");
                    }
                }
                catch (MavapiAPC.MavapiAPCException e)
                {
                    // A refused query ends the command with exit code 1 and a one-line reason.
                    return Refused(e);
                }
                return 0;
            case "style":
                // Parsing with the invariant culture makes 0.5 read the same in every locale, so
                // "1,0,0,1" gives opaque red. Fewer than four values throw
                // IndexOutOfRangeException, which ends the program.
                var rgba = args[3].Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                // The face name must match a TextStyle.FaceStyle member exactly, because this
                // Enum.Parse overload is case-sensitive.
                var style = new TextStyle(float.Parse(args[1], CultureInfo.InvariantCulture), Enum.Parse<TextStyle.FaceStyle>(args[2]), new Style.Color(rgba[0], rgba[1], rgba[2], rgba[3]));
                var view = new TextView(Application.Context);
                style.ApplyStyle(view);
                // Typeface and size are read back from the view, so they show what ApplyStyle set
                // there; the colour comes from the style itself.
                Console.WriteLine($"typeface {view.Typeface.Style}, size {view.TextSize} {view.TextSizeUnit}, colour {style.Color.ToHexColor()}");
                if (args.Length > 4)
                {
                    // An argument containing :// is loaded as a URL; anything else is loaded as a
                    // file path.
                    var image = ImageSource.Make(args[4].Contains("://") ? ImageSource.ImageType.Url : ImageSource.ImageType.FilePath, args[4]);
                    // The image is read twice so that the second call can report whether Bytes
                    // came from the cache. A null result prints an empty byte count.
                    for (int i = 0; i < 2; i++)
                        Console.WriteLine($"image {image.Bytes(out var fromCache)?.Length} bytes, from cache: {fromCache}");
                }
                return 0;
            case "api":
                try
                {
                    // Only web and argument errors become a refusal. Others, such as the
                    // IndexOutOfRangeException from too few arguments, propagate.
                    return Api(args[1], args[2], args.Skip(3).ToArray());
                }
                catch (Exception e) when (e is System.Net.WebException || e is ArgumentException)
                {
                    return Refused(e);
                }
        }
        Console.Error.WriteLine("usage: scan FILE... | apc APIKEY PACKAGE... | style SIZE FACE R,G,B,A [IMAGE] | api URL signup|login|plan ...");
        return 2;
    }

    // One line: the client's refusal of an unsigned request is a banner of several lines around its reason.
    static int Refused(Exception e)
    {
        // A message of blank or symbol-only lines around "bad signature" prints "refused: bad
        // signature". A message without any letter prints nothing after the colon.
        Console.WriteLine($"refused: {e.Message.Split('\n').Select(line => line.Trim()).FirstOrDefault(line => line.Any(char.IsLetter))}");
        return 1;
    }

    static int Api(string url, string command, string[] args)
    {
        // plan needs no email, password or hardware id, only the URL and the app version.
        if (command == "plan")
        {
            var plan = new APIClient(url, AppVersion).Execute(new GetPlanRequest()).Result;
            Console.WriteLine($"plan {plan.planCode} ({plan.name}), expires {plan.expiry:yyyy-MM-dd}");
            return 0;
        }
        // signup and login share this client. Any command other than plan or signup takes the
        // login branch, so "api URL foo A B" logs in as A with password B.
        var client = new APIClient(url, null, null, ApiCredentials.Instance.GetHardwareId(), AppVersion);
        if (command == "signup")
        {
            // The challenge token is fetched first and goes into the account request. A trial is
            // always requested and the language is fixed to en.
            var challenge = client.Execute(new GetAccountChallengeRequest()).Result.challengeToken;
            client.Execute(new CreateAccountRequest { name = args[0], email = args[1], password = args[2], challengeToken = challenge, language = "en", requestTrial = true });
        }
        else
        {
            // The email is set on the client, not in the request body; the request carries the
            // password and this machine's name.
            client.EmailAddress = args[0];
            client.Execute(new AuthRequest { password = args[1], deviceName = Environment.MachineName });
        }
        // The token is put on the credentials singleton before SaveInstance writes it out, so the
        // saved copy includes it.
        ApiCredentials.Instance.Token(client.Token.ToUnsecureString());
        ApiCredentials.SaveInstance();
        // Details gets the email the same way: it is set first, then saved.
        Details.Instance.EmailAddress = client.EmailAddress;
        Details.SaveInstance();
        Console.WriteLine($"signed in as {client.EmailAddress}");
        return 0;
    }

    /// <summary>
    /// Derives from Java.Lang.Object so it can be handed to the Java side; it only prints the flag
    /// it receives.
    /// </summary>
    class InitializationCallback : Java.Lang.Object, MavapiAPC.IInitializationCallback
    {
        public void OnFinished(bool p0) => Console.WriteLine($"APC initialised: {p0}");
    }
}
