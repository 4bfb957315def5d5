/*
 * Runs the account, credential, plan, add-on, licence and blog requests against the server process
 * that ServerFixture starts and every test in the class shares. Each test checks both the answers
 * and what the requests leave on the APIClient. Anonymous builds a bare client, SignUp creates a
 * fresh account through a challenge token, and LogIn authenticates an existing address. Refusal
 * turns an expected HTTP error into its status code. Files.Logged captures standard error around a
 * call so the tests can read what Execute logged.
 */
using System;
using System.Linq;
using System.Net;
using CyleRia;
using CyleRia.Api;
using CyleRia.Api.Requests;
using CyleRia.Blog;
using CyleRia.User;
using Utilizr;
using Xunit;

public class ApiTests : IClassFixture<ServerFixture>
{
    static readonly Version AppVersion = new Version(2, 3, 4);
    readonly string url;

    public ApiTests(ServerFixture server)
    {
        url = server.Url;
        // xUnit makes a new instance for each test, so each test points AppInfo.DataDirectory at
        // its own empty folder while the server at url stays shared.
        Utilizr.Info.AppInfo.DataDirectory = Files.NewFolder();
    }

    /// <summary>
    /// Holds only the server URL, a fixed hardware id and the version; the tests expect the account
    /// and auth requests they execute on it to fill in Token.
    /// </summary>
    APIClient Anonymous() => new APIClient(url, null, null, "hardware-id", AppVersion);

    APIClient SignUp(string password = "first-Pa55")
    {
        var client = Anonymous();
        // An account is created with a challenge token fetched first.
        var challenge = client.Execute(new GetAccountChallengeRequest()).Result.challengeToken;
        // The Guid keeps the address unique, since every test in the class signs up on the same
        // server.
        client.Execute(new CreateAccountRequest { name = "Ann", email = Guid.NewGuid().ToString("N") + "@example.org", password = password, challengeToken = challenge, requestTrial = true });
        return client;
    }

    APIClient LogIn(string email, string password)
    {
        var client = Anonymous();
        client.EmailAddress = email;
        client.Execute(new AuthRequest { password = password, deviceName = "test" });
        return client;
    }

    /// <summary>
    /// Returns the status the server sent for a request that must fail; a WebException with no
    /// response, as on a failed connection, has a null Response, so reading StatusCode throws
    /// instead.
    /// </summary>
    static HttpStatusCode Refusal(Action request) => ((HttpWebResponse)Assert.Throws<WebException>(request).Response).StatusCode;

    [Fact]
    public void SignUpPutsTheIssuedTokenAndEmailOnTheClient()
    {
        var client = Anonymous();
        var challenge = client.Execute(new GetAccountChallengeRequest()).Result.challengeToken;
        var request = new CreateAccountRequest { name = "Ann", email = "ann-" + challenge + "@example.org", password = "pw", challengeToken = challenge };

        var answer = client.Execute(request);

        Assert.Equal(request.email, client.EmailAddress);
        Assert.Equal(answer.Result.authToken, client.Token.ToUnsecureString());
        // Reusing the same challenge for a second account is expected to be refused with 403.
        Assert.Equal(HttpStatusCode.Forbidden, Refusal(() => client.Execute(new CreateAccountRequest { email = "other@example.org", challengeToken = challenge })));
    }

    [Fact]
    public void LogInTakesANewTokenAndMasksPasswordAndTokenInTheLog()
    {
        var signedUp = SignUp("Log-In-Secret-1");
        APIClient client = null;

        // Standard error is swapped only while LogIn runs, so the log holds just that request and
        // its answer as Execute wrote them.
        var log = Files.Logged(() => client = LogIn(signedUp.EmailAddress, "Log-In-Secret-1"));

        var token = client.Token.ToUnsecureString();
        Assert.NotEqual(signedUp.Token.ToUnsecureString(), token);
        Assert.Equal(signedUp.EmailAddress, client.EmailAddress);
        Assert.DoesNotContain("Log-In-Secret-1", log);
        Assert.DoesNotContain(token, log);
        // Execute logs both sides through the request's logging hooks, and the test expects them
        // to put ##### in place of the password and the new token.
        Assert.Contains("#####", log);
        Assert.Equal(HttpStatusCode.Unauthorized, Refusal(() => LogIn(signedUp.EmailAddress, "wrong")));
    }

    [Fact]
    public void ChangedPasswordAppliesToTheNextLogIn()
    {
        var client = SignUp("old-password");

        // The call runs inside the capture so the logged request can be searched for the new
        // password.
        var log = Files.Logged(() => Assert.Equal("ok", client.Execute(new ChangePasswordRequest { password = "new-password" }).Result.result));

        Assert.DoesNotContain("new-password", log);

        Assert.Equal(HttpStatusCode.Unauthorized, Refusal(() => LogIn(client.EmailAddress, "old-password")));
        Assert.NotNull(LogIn(client.EmailAddress, "new-password").Token);
    }

    [Fact]
    public void SavedCredentialsSignRequestsAndMissingOnesAreRefusedBeforeSending()
    {
        var signedUp = SignUp();
        // Saves a token and an address in the singletons that the two-argument constructor is
        // expected to read.
        ApiCredentials.Instance.Token(signedUp.Token.ToUnsecureString());
        Details.Instance.EmailAddress = signedUp.EmailAddress;

        var client = new APIClient(url, AppVersion);

        Assert.Equal(signedUp.Token.ToUnsecureString(), client.Token.ToUnsecureString());
        Assert.Equal(ApiCredentials.Instance.GetHardwareId(), client.HardwareId);
        Assert.Equal("eval", client.Execute(new GetPlanRequest()).Result.planCode);
        // Assert.Throws needs the exact type, so a client without a token must throw
        // ArgumentException itself instead of getting an HTTP refusal.
        Assert.Throws<ArgumentException>(() => Anonymous().Execute(new GetPlanRequest()));
        // A token the server never issued gets 401 on the same request that just succeeded.
        client.Token = "not-the-issued-token".ToSecureString();
        Assert.Equal(HttpStatusCode.Unauthorized, Refusal(() => client.Execute(new GetPlanRequest())));
    }

    [Fact]
    public void AccountDataComesFromTheServer()
    {
        var client = SignUp();

        var plan = client.Execute(new GetPlanRequest()).Result;
        Assert.True(plan.expiry > DateTime.UtcNow);
        Assert.True(client.Execute(new GetUserTrialRequest()).Result.days > 0);
        var vpn = client.Execute(new GetVPNAccountRequest()).Result;
        Assert.Equal((AccountStatus.Active, client.EmailAddress), (vpn.status, vpn.email));
        Assert.Equal(vpn.password, client.Execute(new GetVPNAccountRequest()).Result.password);
        // Repeated reads give the same VPN password, and ForceFresh is expected to make the server
        // issue a new one.
        Assert.NotEqual(vpn.password, client.Execute(new GetVPNAccountRequest { ForceFresh = true }).Result.password);
        Assert.Equal(24, client.Execute(new GetExperianStatusRequest()).Result.UpdateIntervalInHours);
        var push = client.Execute(new GetPushTokenRequest()).Result;
        Assert.Equal(32, push.authToken.Length);
        Assert.True(client.Execute(new DatastoreRequest("key", "value", false)).Result.Result);
    }

    [Fact]
    public void AddOnsArePricedAndTheShopAnswersUnpaid()
    {
        var client = SignUp();

        var vpn = client.Execute(new GetAddonsRequest()).Result.Addons["VPN"];

        Assert.Equal('$', vpn.CurrencySymbol);
        // The price is a double, so it is compared to two decimal places.
        Assert.Equal(39.99, vpn.OriginalPrice, 2);
        Assert.Equal(3.0, vpn.TermFree);
        var purchase = client.Execute(new GetAddonPurchaseTokenRequest(vpn.PlanCode)).Result;
        // The purchase-token request is answered unpaid: Result is false, no token comes back, and
        // the add-on stays unowned.
        Assert.False(purchase.Result);
        Assert.Null(purchase.RequestPurchaseToken);
        Assert.False(client.Execute(new GetAddonsRequest()).Result.Addons["VPN"].UserHasAddon);
    }

    [Fact]
    public void LicencesAreRefusedAndALicenceStringReadsAsKeys()
    {
        var client = SignUp();

        Assert.Equal(HttpStatusCode.Forbidden, Refusal(() => client.Execute(new CheckDeviceLicenceRequest())));
        Assert.Equal(HttpStatusCode.Forbidden, Refusal(() => client.Execute(new GetAvLicenseRequest())));

        // The licence text is JSON keyed by KeyType name; Desererialise maps each KeyType to its
        // fields, and Key is expected back as bytes.
        var keys = new GetAvLicenseResponse { License = "{\"Antivirus\":{\"ProductId\":7,\"Key\":\"AQID\",\"Expires\":1700000000}}" }.Desererialise();
        Assert.Equal((7, 1700000000), (keys[KeyType.Antivirus].ProductId, keys[KeyType.Antivirus].Expires));
        Assert.Equal(new byte[] { 1, 2, 3 }, keys[KeyType.Antivirus].Key);
    }

    [Fact]
    public void BlogFeedListsNewestFirst()
    {
        // The blog client returns the feed itself, not an answer with a Result.
        var feed = new BlogApiClient(url).Execute(new GetBlogFeedRequest());

        // The server's feed has Old at created 100, New at 300 and Mid at 200, so ordering by
        // created descending gives New, Mid, Old, unlike the file order.
        Assert.Equal(new[] { "New", "Mid", "Old" }, feed.FeedAsList().Select(i => i.Title));
    }
}
