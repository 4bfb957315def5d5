/*
 * Exercises the scanner, its configuration, the package verdict query, the package-record store
 * and the network models through their .NET bindings. The device comes from DeviceFixture: scans
 * read files written under its Root, and the package tests read the two packages in its apks
 * folder, one of which holds Files.TestSignature. Several tests touch static state, namely the
 * initialised config, the scanner count and the query's initialisation, so each sets up what it
 * needs before it calls; the assembly turns off parallel runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Com.Dalrotia.Mavapi;
using Com.Dalrotia.Mavapi.Apc;
using Com.Dalrotia.Mavapi.Apc.DB;
using Com.Dalrotia.Mavapi.Apc.Network;
using Xunit;

/// <summary>
/// A single DeviceFixture serves every test here, so files written under its Root remain for the
/// rest of the class.
/// </summary>
public class BindingTests : IClassFixture<DeviceFixture>
{
    readonly DeviceFixture device;

    public BindingTests(DeviceFixture device) { this.device = device; }

    /// <summary>
    /// Initialises with a default config before making the scanner; a scan after Initialize with a
    /// null config is expected to fail, so this order matters.
    /// </summary>
    static MavapiScanner InitialisedScanner()
    {
        Mavapi.Initialize(Application.Context, new MavapiConfig(Application.Context));
        return new MavapiScanner();
    }

    [Fact]
    public void EngineSetUpReadsBackEverySetting()
    {
        var config = new MavapiConfig(Application.Context);
        // A default config puts the engine and temp folders under the app's files folder.
        Assert.StartsWith(Application.Context.FilesDir.Path, config.EnginePath);
        Assert.StartsWith(Application.Context.FilesDir.Path, config.TempPath);
        config.ProductCode = "product";
        config.UpdateServers = "https://update.invalid";
        config.ProxyName = "proxy";
        config.ProxyPort = "3128";
        config.VDFPath = "/vdf";
        config.UpdateProduct = 3;
        config.SetDetectAdspy(true);
        config.SetDetectPua(false);
        config.SetPinnedSslPublicKeys(new[] { "k1", "k2" });
        Assert.Equal(("product", "https://update.invalid", "proxy", "3128", "/vdf", 3),
            (config.ProductCode, config.UpdateServers, config.ProxyName, config.ProxyPort, config.VDFPath, config.UpdateProduct));
        // The boolean and list settings are set through methods but read back as text: true
        // becomes "true", false becomes "false", and the keys k1 and k2 are joined as "k1,k2".
        Assert.Equal(("true", "false", "k1,k2"), (config.DetectAdspy, config.DetectPua, config.PinnedSslPublicKeys));

        Mavapi.Initialize(Application.Context, config);
        Assert.Equal("product", Mavapi.Config.ProductCode);
        var changed = new MavapiConfig(Application.Context) { ProductCode = "changed" };
        // Initialize keeps the config it is given, and ConfigChanged then replaces it, as
        // Mavapi.Config shows.
        Mavapi.ConfigChanged(changed);
        Assert.Equal("changed", Mavapi.Config.ProductCode);
    }

    [Fact]
    public void ScannerReportsTheTestSignatureAndCleanFilesThroughItsEvents()
    {
        // The signature follows other text, so detection has to find it inside the file and not
        // only at its start.
        var infected = Files.Write(device.Root, "infected.txt", "header " + Files.TestSignature);
        var clean = Files.Write(device.Root, "clean.txt", "nothing here");
        var scanner = InitialisedScanner();
        var completed = new List<MavapiCallbackData>();
        // Each completed scan adds its callback data, so the list follows the order of the scans.
        scanner.ScanComplete += (s, e) => completed.Add(e.P0);

        Assert.Equal(0, scanner.Scan(infected));
        // The Integer 7 is user data, and the scan is expected to hand it back untouched on this
        // same object.
        var data = new MavapiCallbackData(clean, new Java.Lang.Integer(7));
        Assert.Equal(0, scanner.Scan(data));

        Assert.Equal(2, completed.Count);
        Assert.Equal(infected, completed[0].FilePath);
        Assert.Equal(infected, completed[0].File.Path);
        Assert.Single(completed[0].MalwareInfos);
        // The second event carries the very object passed to Scan, filled in place: no findings,
        // error 0 and the user data kept.
        Assert.Same(data, completed[1]);
        Assert.Empty(data.MalwareInfos);
        Assert.Equal(0, data.ErrorCode);
        Assert.Equal(7, ((Java.Lang.Integer)data.UserCallbackData).IntValue());
        Assert.False(string.IsNullOrEmpty(scanner.EngineVersion + scanner.VdfVersion + scanner.VdfSignatureDate));
    }

    [Fact]
    public void ScanErrorsGoToTheErrorEvent()
    {
        var scanner = InitialisedScanner();
        var errors = new List<MavapiCallbackData>();
        EventHandler<MavapiScanner.ScanErrorEventArgs> onError = (s, e) => errors.Add(e.P0);
        scanner.ScanError += onError;

        Assert.NotEqual(0, scanner.Scan(Path.Combine(device.Root, "missing.txt")));
        // Initialising with a null config leaves the library uninitialised, so the next scan fails
        // even though its file exists.
        Mavapi.Initialize(Application.Context, null);
        var notInitialised = scanner.Scan(Files.Write(device.Root, "other.txt", "x"));
        Assert.NotEqual(0, notInitialised);

        Assert.Equal(2, errors.Count);
        Assert.Equal(notInitialised, errors[1].ErrorCode);
        // After unsubscribing, a failing scan still returns its code but adds nothing, so the
        // count stays at 2.
        scanner.ScanError -= onError;
        scanner.Scan(Path.Combine(device.Root, "missing.txt"));
        Assert.Equal(2, errors.Count);
    }

    [Fact]
    public void ScannersAreCountedUntilDestroyed()
    {
        // ScannerCount is static and counts scanners across tests, so the test compares against
        // the value it reads first.
        var count = MavapiScanner.ScannerCount;
        var scanner = InitialisedScanner();
        Assert.Equal(count + 1, MavapiScanner.ScannerCount);
        Assert.Equal(0, scanner.Stop());
        // Destroy marks the scanner destroyed and lowers the count again; after that a scan fails
        // with a nonzero code.
        scanner.Destroy();
        Assert.True(scanner.IsDestroyed);
        Assert.Equal(count, MavapiScanner.ScannerCount);
        Assert.NotEqual(0, scanner.Scan(Files.Write(device.Root, "late.txt", "x")));
    }

    [Fact]
    public void CallbackDataComesBackFromAParcelAndResets()
    {
        // The file holds the signature, so scanning leaves one finding on data before it is
        // written to the parcel.
        var data = new MavapiCallbackData(Files.Write(device.Root, "parcel.txt", Files.TestSignature));
        InitialisedScanner().Scan(data);
        var parcel = Parcel.Obtain();
        data.WriteToParcel(parcel, ParcelableWriteFlags.None);
        // Writing leaves the parcel's position at its end, so it goes back to 0 before the
        // constructor reads.
        parcel.SetDataPosition(0);

        var copy = new MavapiCallbackData(parcel);
        Assert.Equal((data.FilePath, data.ErrorCode, 1), (copy.FilePath, copy.ErrorCode, copy.MalwareInfos.Count));
        Assert.Equal(0, copy.DescribeContents());

        copy.ResetObject();
        Assert.Null(copy.FilePath);
        Assert.Empty(copy.MalwareInfos);
    }

    /// <summary>
    /// The callback implements a bound Java interface, so it derives from Java.Lang.Object; each
    /// OnFinished call appends its flag.
    /// </summary>
    class Callback : Java.Lang.Object, MavapiAPC.IInitializationCallback
    {
        public readonly List<bool> Finished = new List<bool>();
        public void OnFinished(bool p0) => Finished.Add(p0);
    }

    [Fact]
    public void ApcGivesEachPackageItsVerdict()
    {
        var callback = new Callback();
        MavapiAPC.Initialize(Application.Context, "api-key", callback);
        // The flag is checked right after Initialize returns, so the callback is expected to have
        // run once, with true, by then.
        Assert.Equal(new[] { true }, callback.Finished);
        Assert.True(MavapiAPC.IsInitialized);

        // Results are keyed by package name; com.example.absent is not installed on the device and
        // comes back as Unknown rather than missing.
        var results = MavapiAPC.QueryAPKsSync(new List<string> { "com.example.infected", "com.example.clean", "com.example.absent" });

        Assert.Equal(MavapiAPC.Result.Infected, results["com.example.infected"].Status);
        Assert.Equal("Eicar-Test-Signature", results["com.example.infected"].Detection);
        Assert.Equal(MavapiAPC.Result.Clean, results["com.example.clean"].Status);
        Assert.Equal(MavapiAPC.Result.Unknown, results["com.example.absent"].Status);
        Assert.Equal("com.example.clean", results["com.example.clean"].PkgName);
        Assert.Equal(3, new[] { MavapiAPC.Result.Clean, MavapiAPC.Result.Infected, MavapiAPC.Result.Unknown }.Distinct().Count());
    }

    [Fact]
    public void ApcQueryBeforeInitialisationThrowsItsException()
    {
        var callback = new Callback();
        // An empty key makes initialisation fail even after an earlier test initialised with a
        // key: the callback gets false and IsInitialized stays false.
        MavapiAPC.Initialize(Application.Context, "", callback);
        Assert.Equal(new[] { false }, callback.Finished);
        Assert.False(MavapiAPC.IsInitialized);

        var e = Assert.Throws<MavapiAPC.MavapiAPCException>(() => MavapiAPC.QueryAPKsSync(new List<string> { "com.example.clean" }));
        Assert.NotEqual(0, e.Code);
        Assert.Contains("not initialized", e.Message);
    }

    /// <summary>
    /// Reads an installed package by name with flags 0 and builds the record from it.
    /// </summary>
    static AntivirusPackageInfo Record(string packageName)
    {
        var pm = Application.Context.PackageManager;
        return AntivirusPackageInfo.FromPackageInfo(Application.Context, pm, pm.GetPackageInfo(packageName, 0));
    }

    [Fact]
    public void ApcClientSetsTheVerdictOnPackageRecords()
    {
        var apk = Path.Combine(device.Root, "apks", "com.example.infected.apk");
        var infected = Record("com.example.infected");
        Assert.Equal("com.example.infected", infected.PackageName);
        Assert.Equal(new FileInfo(apk).Length, infected.Size.LongValue());
        // The hash is SHA-256 of the package file in lowercase hex, so the expected text is
        // lowered.
        Assert.Equal(Convert.ToHexString(System.Security.Cryptography.SHA256.HashData(File.ReadAllBytes(apk))).ToLowerInvariant(), infected.Sha256);
        Assert.Equal((1, "1.0"), (infected.VersionCode.IntValue(), infected.VersionName));

        // Query fills the verdicts into the records it receives and returns them in the same
        // order, so answered[0] is the infected record itself.
        var answered = APCClient.Instance.Query("api-key", "user", new List<AntivirusPackageInfo> { infected, Record("com.example.clean") });

        Assert.Equal("Eicar-Test-Signature", answered[0].ApcDetection);
        Assert.Equal(MavapiAPC.Result.Infected, answered[0].ApcCategory.IntValue());
        Assert.Null(answered[1].ApcDetection);
        Assert.Equal(MavapiAPC.Result.Clean, answered[1].ApcCategory.IntValue());
        Assert.True(answered[1].ApcTTL.LongValue() > 0);
        Assert.Same(infected, answered[0]);
    }

    [Fact]
    public void DaoKeepsRowsByPackageName()
    {
        // Made through JNI from the Java class name and its no-argument constructor;
        // TransferLocalRef hands the new local reference to the wrapper.
        var dao = Java.Lang.Object.GetObject<IAntivirusPackageInfoDao>(
            JNIEnv.StartCreateInstance("com/dalrotia/mavapi/apc/db/AntivirusPackageInfoDao_Impl", "()V"), JniHandleOwnership.TransferLocalRef);
        Assert.IsType<AntivirusPackageInfoDao_Impl>(dao);
        var infected = Record("com.example.infected");
        var clean = Record("com.example.clean");

        dao.Insert(infected);
        dao.Insert(new List<AntivirusPackageInfo> { clean });
        Assert.Equal(2, dao.All.Count);
        // A lookup by name returns the inserted object itself.
        Assert.Same(clean, dao.GetPackageInfo("com.example.clean"));

        var changed = Record("com.example.clean");
        changed.ApcDetection = "changed";
        // A different record for the same package replaces the stored one, so rows are matched by
        // package name.
        dao.Update(changed);
        Assert.Equal("changed", dao.GetPackageInfo("com.example.clean").ApcDetection);
        dao.Update(new List<AntivirusPackageInfo> { infected });

        dao.Delete(infected);
        Assert.Null(dao.GetPackageInfo("com.example.infected"));
        dao.DeleteByPackageName("com.example.clean");
        Assert.Empty(dao.All);
    }

    [Fact]
    public void NetworkModelsHoldWhatTheyAreMadeWith()
    {
        // Takes eleven values, and the tuple below reads back nine of them, leaving out the two
        // zeros after LauncherIconPresent.
        var package = new Com.Dalrotia.Mavapi.Apc.Network.PackageInfo("pkg", "2.0", new Java.Lang.Integer(20), "store", "Home", "Launcher",
            new Java.Lang.Integer(1), new Java.Lang.Integer(0), new Java.Lang.Integer(0), new Java.Lang.Integer(21), new Java.Lang.Integer(34));
        Assert.Equal(("pkg", "2.0", 20, "store", "Home", "Launcher", 1, 21, 34), (package.PackageName, package.VersionName, package.VersionCode.IntValue(),
            package.PackageInstaller, package.HomeActivity, package.LauncherActivity, package.LauncherIconPresent.IntValue(),
            package.SdkMinversion.IntValue(), package.SdkTargetversion.IntValue()));
        package.VersionName = "2.1";
        Assert.Equal("2.1", package.VersionName);

        var deviceInfo = new DeviceInfo("device", "model", "arm64", "neon", "14");
        Assert.Equal(("device", "model", "arm64", "neon", "14"),
            (deviceInfo.Device, deviceInfo.Model, deviceInfo.CpuArchitecture, deviceInfo.InstructionSets, deviceInfo.AndroidRelease));
        var user = new UserInfo("en", "1.0", "8.3", "8.19");
        Assert.Equal(("en", "1.0", "8.3", "8.19"), (user.UserLanguage, user.ProductVersion, user.EngineVersion, user.VdfVersion));
        Assert.Equal("rand", new Metadata("rand").UserRandid);
        Assert.Equal("hash", new ParentApk("hash").Sha256);
        // The arguments go in the order Known, DetName, Ttl, Cat.
        var response = new PackageResponseInfo(new Java.Lang.Boolean(true), "Det", new Java.Lang.Long(60), new Java.Lang.Integer(2));
        Assert.Equal((true, "Det", 60L, 2), (response.Known.BooleanValue(), response.DetName, response.Ttl.LongValue(), response.Cat.IntValue()));

        var baseModel = Java.Lang.Object.GetObject<BaseModel>(
            JNIEnv.StartCreateInstance("com/dalrotia/mavapi/apc/network/BaseModel", "()V"), JniHandleOwnership.TransferLocalRef);
        baseModel.Flags = new Java.Lang.Integer(5);
        baseModel.Metadata = new Metadata("m");
        Assert.Equal((5, "m"), (baseModel.Flags.IntValue(), baseModel.Metadata.UserRandid));

        var record = Record("com.example.clean");
        // Copies the record's size and package details into GenData, stores the parent hash as
        // ParentApk, and keeps the same UserInfo object.
        var model = ApcPackageInfoModel.FromPackageInfo(record, "parent", user, deviceInfo);
        Assert.Equal(record.Size.LongValue(), model.Size.LongValue());
        Assert.Equal("com.example.clean", model.GenData.PackageInfo.PackageName);
        Assert.Equal("parent", model.GenData.ParentApk.Sha256);
        Assert.Same(user, model.GenData.UserInfo);
        Assert.Equal("arm64", model.GenData.DeviceInfo.CpuArchitecture);
        // Shares the GenData it is given rather than copying it.
        var other = new ApcPackageInfoModel(new Java.Lang.Long(9), model.GenData);
        Assert.Equal(9, other.Size.LongValue());
        Assert.Same(model.GenData, other.GenData);
    }
}
