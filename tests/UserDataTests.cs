/*
 * Tests for the persisted user-data singletons: API credentials, user details, account plan, VPN
 * secrets and the VPN location list, plus country-code lookup. Each test changes a singleton's
 * `Instance`, calls `SaveInstance`, then `ReloadInstance`, and checks that the new instance read
 * back the same values. Derived properties such as plan flags, email validity, parsed coordinates
 * and nearest-server choice are checked directly on the live instance.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using CyleRia;
using CyleRia.Api;
using CyleRia.User;
using Utilizr;
using Utilizr.Geo;
using Utilizr.Info;
using Xunit;

public class UserDataTests
{
    /// <summary>
    /// The constructor runs before every test, so each test starts from fresh singletons backed by
    /// its own new folder.
    /// </summary>
    public UserDataTests()
    {
        // The data directory is set before the reloads, so the reloaded instances use the new
        // folder rather than files left by another test.
        AppInfo.DataDirectory = Files.NewFolder();
        ApiCredentials.ReloadInstance();
        Details.ReloadInstance();
        Account.ReloadInstance();
        VpnSecrets.ReloadInstance();
        VpnLocationList.ReloadInstance();
    }

    [Fact]
    public void EverySecretIsSavedEncryptedAndReadBack()
    {
        var credentials = ApiCredentials.Instance;
        // Each entry pairs a setter method group with the matching getter, so one loop can set and
        // check all eight secrets.
        var pairs = new (Action<string> set, Func<ApiCredentials, SecureString> get)[]
        {
            (credentials.Pwd, c => c.Pwd()), (credentials.Token, c => c.Token()), (credentials.VpnSharedSecret, c => c.VpnSharedSecret()),
            (credentials.VpnCert, c => c.VpnCert()), (credentials.SSOToken, c => c.SSOToken()), (credentials.PushToken, c => c.PushToken()),
            (credentials.VpnPassword, c => c.VpnPassword()), (credentials.VpnIkevPassword, c => c.VpnIkevPassword()),
        };
        for (int i = 0; i < pairs.Length; i++)
            pairs[i].set("secret-number-" + i);
        // A separately constructed instance has no token, so the setters changed only the shared
        // `Instance`.
        Assert.Null(new ApiCredentials().Token());

        ApiCredentials.SaveInstance();
        var saved = File.ReadAllText(ApiCredentials.LoadPath);
        ApiCredentials.ReloadInstance();

        // Reloading replaces the singleton, so the values checked below come from the saved file,
        // not the old object.
        Assert.NotSame(credentials, ApiCredentials.Instance);
        for (int i = 0; i < pairs.Length; i++)
        {
            // The plain text of each secret must not appear anywhere in the saved file.
            Assert.DoesNotContain("secret-number-" + i, saved);
            Assert.Equal("secret-number-" + i, pairs[i].get(ApiCredentials.Instance).ToUnsecureString());
        }
    }

    [Fact]
    public void HardwareIdFallsBackToTheTelephonyDeviceId()
    {
        // Environment variables are process-wide, so the `finally` block clears them even when an
        // assertion fails.
        try
        {
            Environment.SetEnvironmentVariable("ANDROID_ID", "a1b2c3");
            Environment.SetEnvironmentVariable("ANDROID_DEVICE_ID", "358240051111110");
            Assert.Equal("a1b2c3", ApiCredentials.Instance.GetHardwareId());
            // The test expects this `ANDROID_ID` value to be passed over in favour of
            // `ANDROID_DEVICE_ID`.
            Environment.SetEnvironmentVariable("ANDROID_ID", "9774d56d682e549c");
            Assert.Equal("358240051111110", ApiCredentials.Instance.GetHardwareId());
        }
        finally
        {
            Environment.SetEnvironmentVariable("ANDROID_ID", null);
            Environment.SetEnvironmentVariable("ANDROID_DEVICE_ID", null);
        }
    }

    [Fact]
    public void DetailsReadEmailAndVpnLocationAndReload()
    {
        var details = Details.Instance;
        details.EmailAddress = "ann@example.org";
        details.VpnUserLatLong = "51.5,-0.12";
        Assert.True(details.HasValidEmail);
        Assert.Equal((51.5, -0.12), (details.VpnUserLocation.Latitude, details.VpnUserLocation.Longitude));

        Details.SaveInstance();
        Details.ReloadInstance();
        Assert.Equal("ann@example.org", Details.Instance.EmailAddress);
        Assert.Equal(51.5, Details.Instance.VpnUserLatitude);

        // An address ending in the auto-signup domain does not count as a valid email.
        details.EmailAddress = "x" + Account.AutoSignupEmailDomain;
        // A value that is not numeric yields no location.
        details.VpnUserLatLong = "north,west";
        Assert.False(details.HasValidEmail);
        Assert.Null(details.VpnUserLocation);
        // A value without a longitude yields no latitude either.
        details.VpnUserLatLong = "51.5";
        Assert.Null(details.VpnUserLatitude);
    }

    [Fact]
    public void AccountPlanRules()
    {
        var account = Account.Instance;
        account.PlanCode = "eval";
        account.PlanExpires = DateTime.UtcNow.AddDays(3);
        Assert.True(account.IsEvaluationTrial && !account.IsPaid && !account.IsExpiredEvaluation);
        Assert.True(account.DeviceIsLicencedOrEvaluationActive);
        // A few milliseconds pass after `PlanExpires` is set, so slightly under three days remain;
        // the property must round that to 3 rather than truncate it to 2.
        Assert.Equal(3, account.DaysUntilExpiry);

        account.PlanCode = "free-scan";
        Assert.True(account.IsFreeScanTrial && account.IsFreeOrEvaluation && !account.HasVpn);

        // The upper-case code still counts as paid.
        account.PlanCode = "PREMIUM";
        // When VPN is an upsell for the brand, a paid plan alone does not grant VPN.
        account.VpnIsUpsellForBrand = true;
        Assert.True(account.IsPaidAndNotExpired);
        Assert.False(account.HasVpn);
        account.VpnUpsellActive = true;
        account.VpnUpsellExpired = true;
        // An active but expired upsell still grants VPN, but not unexpired VPN, and it counts as
        // an expired add-on.
        Assert.True(account.HasVpn && !account.HasVpnAndNotExpired && account.IsPaidAndHasAnyExpiredAddon);
        Assert.True(account.HasAdBlockAndNotExpired);

        account.PlanExpires = DateTime.UtcNow.AddDays(-1);
        account.SubscriptionExpiredDate = DateTime.UtcNow.AddDays(-1);
        Assert.True(account.IsExpiredPaidUser && account.IsSuspendedSubscription && account.IsExpiredAndNotFreeScan);

        Account.SaveInstance();
        Account.ReloadInstance();
        // The plan code, and the expiry derived from the saved dates, survive a save and reload.
        Assert.Equal(("PREMIUM", true), (Account.Instance.PlanCode, Account.Instance.IsExpiredPaidUser));
    }

    [Fact]
    public void VpnSecretsAreSavedAndReloaded()
    {
        VpnSecrets.Instance.OpenVpnConfig = "client\nremote vpn.example.org 1194";
        VpnSecrets.Instance.IPSecSharedSecret = "psk";

        VpnSecrets.SaveInstance();
        VpnSecrets.ReloadInstance();

        Assert.Equal(("client\nremote vpn.example.org 1194", "psk"), (VpnSecrets.Instance.OpenVpnConfig, VpnSecrets.Instance.IPSecSharedSecret));
    }

    static VpnLocation At(string country, double lat, double lon) => new VpnLocation { CountryCode = country, GeoCoordinate = new GeoCoordinate(lat, lon) };

    [Fact]
    public void VpnLocationsUpdateSaveAndFindTheNearestServer()
    {
        var london = At("GB", 51.5, -0.12);
        var paris = At("FR", 48.86, 2.35);
        var edinburgh = At("GB", 55.95, -3.19);
        var unplaced = new VpnLocation { CountryCode = "FR" };
        var updated = 0;
        // Counts event raises, so the test can check that one `Update` call fires the event
        // exactly once.
        VpnLocationList.Instance.LocationsUpdated += (s, e) => updated++;

        VpnLocationList.Instance.Update(new[] { unplaced, london, paris, edinburgh });

        Assert.Equal(1, updated);
        var brussels = new GeoCoordinate(50.85, 4.35);
        // The location with no coordinate is passed over, and Paris is the nearest placed server
        // to Brussels.
        Assert.Same(paris, VpnLocationList.Instance.GetNearestServer(brussels));
        Assert.Same(london, VpnLocationList.Instance.GetNearestServer("GB", brussels));
        // A country with no servers falls back to the nearest server overall.
        Assert.Same(paris, VpnLocationList.Instance.GetNearestServer("DE", brussels));
        // With no coordinate, any server in the country may be returned.
        Assert.Contains(VpnLocationList.Instance.GetNearestServer("GB", null), new[] { london, edinburgh });

        VpnLocationList.ReloadInstance();
        var reloaded = VpnLocationList.Instance.Locations.ToList();
        // Reloading keeps the input order, including the location with no coordinate.
        Assert.Equal(new[] { "FR", "GB", "FR", "GB" }, reloaded.Select(l => l.CountryCode));
        Assert.Equal(55.95, reloaded[3].GeoCoordinate.Latitude);
    }

    [Fact]
    public void CountryCodesBecomeCountryNames()
    {
        Assert.Equal("Germany", CountryCodeConverter.CodeToCountry("DE"));
        // An unknown code returns an empty string rather than throwing.
        Assert.Equal("", CountryCodeConverter.CodeToCountry("not a code!"));
    }
}
