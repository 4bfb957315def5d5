// Stand-in for the Java side of the antivirus SDK com.dalrotia.mavapi (its cloud package check,
// "APC", its package-info DAO and network models), which cannot be had. A package's verdict comes
// from its .apk on the stand-in device; the DAO keeps its rows in memory; the models are beans.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Android.Content;
using Android.Content.PM;
using Java.Interop;

namespace MavapiSdk.Apc
{
    static class Verdict
    {
        /// <summary>CLEAN or INFECTED (with the detection) from the package's .apk; UNKNOWN when it is not installed.</summary>
        public static (int status, string detection) Of(Context context, string packageName)
        {
            Android.Content.PM.PackageInfo info;
            try
            {
                info = context.PackageManager.GetPackageInfo(packageName, 0);
            }
            catch (PackageManager.NameNotFoundException)
            {
                return (Result.UNKNOWN, null);
            }
            var detection = Engine.Detect(File.ReadAllBytes(info.ApplicationInfo.SourceDir));
            return (detection == null ? Result.CLEAN : Result.INFECTED, detection);
        }
    }

    [JavaClass("com/dalrotia/mavapi/apc/MavapiAPC")]
    public static class MavapiAPC
    {
        static Context appContext;

        [JniMember("isInitialized.()Z")]
        static bool IsInitialized() => appContext != null;

        [JniMember("initialize.(Landroid/content/Context;Ljava/lang/String;Lcom/dalrotia/mavapi/apc/MavapiAPC$InitializationCallback;)V")]
        static void Initialize(Context context, string apiKey, object callback)
        {
            appContext = string.IsNullOrEmpty(apiKey) ? null : context;
            if (callback != null)
                JavaVM.Call(callback, "onFinished", "(Z)V", appContext != null);
        }

        [JniMember("queryAPKsSync.(Ljava/util/List;)Ljava/util/Map;")]
        static Dictionary<object, object> QueryAPKsSync(List<object> packageNames)
        {
            if (appContext == null)
                throw new MavapiAPCException(MavapiAPCException.NotInitialized, "MavapiAPC is not initialized");
            return packageNames.Cast<string>().Distinct().ToDictionary(n => (object)n, n =>
            {
                var (status, detection) = Verdict.Of(appContext, n);
                return (object)new Result(n, status, detection);
            });
        }
    }

    [JavaClass("com/dalrotia/mavapi/apc/MavapiAPC$MavapiAPCException")]
    public class MavapiAPCException : Exception
    {
        public const int NotInitialized = 1;

        readonly int code;

        [JniMember("(ILjava/lang/String;)V")]
        public MavapiAPCException(int code, string message) : base(message) { this.code = code; }

        [JniMember("(Ljava/lang/String;)V")]
        public MavapiAPCException(string message) : this(0, message) { }

        [JniMember("getCode.()I")]
        int GetCode() => code;
    }

    [JavaClass("com/dalrotia/mavapi/apc/MavapiAPC$Result")]
    [JavaBeanConstructor("(Ljava/lang/String;I)V", "pkgName", "status")]
    [JavaBeanConstructor("(Ljava/lang/String;ILjava/lang/String;)V", "pkgName", "status", "detection")]
    public class Result : JavaBean
    {
        [JniMember("CLEAN.I")] public static int CLEAN = 0;
        [JniMember("INFECTED.I")] public static int INFECTED = 1;
        [JniMember("UNKNOWN.I")] public static int UNKNOWN = 2;

        Result() { }

        public Result(string pkgName, int status, string detection)
        {
            Set("pkgName", pkgName);
            Set("status", status);
            Set("detection", detection);
        }
    }
}

namespace MavapiSdk.Apc.DB
{
    [JavaClass("com/dalrotia/mavapi/apc/db/AntivirusPackageInfo")]
    public class AntivirusPackageInfo : JavaBean
    {
        internal string PackageName => (string)Get("packageName");

        [JniMember("fromPackageInfo.(Landroid/content/Context;Landroid/content/pm/PackageManager;Landroid/content/pm/PackageInfo;)Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;")]
        static AntivirusPackageInfo FromPackageInfo(Context context, PackageManager packageManager, Android.Content.PM.PackageInfo pkgInfo)
        {
            var apk = pkgInfo.ApplicationInfo.SourceDir;
            var record = new AntivirusPackageInfo();
            record.Set("packageName", pkgInfo.PackageName);
            record.Set("versionName", pkgInfo.VersionName);
            record.Set("versionCode", new Java.Lang.Integer(pkgInfo.VersionCode));
            record.Set("sha256", Convert.ToHexString(SHA256.HashData(File.ReadAllBytes(apk))).ToLowerInvariant());
            record.Set("size", new Java.Lang.Long(new FileInfo(apk).Length));
            return record;
        }
    }

    /// <summary>The rows, by package name, kept in memory.</summary>
    [JavaClass("com/dalrotia/mavapi/apc/db/AntivirusPackageInfoDao_Impl")]
    public class AntivirusPackageInfoDao_Impl
    {
        readonly Dictionary<string, AntivirusPackageInfo> rows = new Dictionary<string, AntivirusPackageInfo>();

        [JniMember("()V")]
        public AntivirusPackageInfoDao_Impl() { }

        [JniMember("insert.([Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V")]
        [JniMember("insert.(Ljava/util/List;)V")]
        void Insert(IEnumerable<object> packages)
        {
            foreach (AntivirusPackageInfo p in packages)
                rows[p.PackageName] = p;
        }

        /// <summary>Replaces the rows of packages already kept; others are left out.</summary>
        [JniMember("update.([Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V")]
        [JniMember("update.(Ljava/util/List;)V")]
        void Update(IEnumerable<object> packages)
        {
            foreach (AntivirusPackageInfo p in packages)
                if (rows.ContainsKey(p.PackageName))
                    rows[p.PackageName] = p;
        }

        [JniMember("getPackageInfo.(Ljava/lang/String;)Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;")]
        AntivirusPackageInfo GetPackageInfo(string pkgName) => rows.TryGetValue(pkgName, out var p) ? p : null;

        [JniMember("getAll.()Ljava/util/List;")]
        List<object> GetAll() => rows.Values.Cast<object>().ToList();

        [JniMember("delete.(Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;)V")]
        void Delete(AntivirusPackageInfo pkg) => rows.Remove(pkg.PackageName);

        [JniMember("deleteByPackageName.(Ljava/lang/String;)V")]
        void DeleteByPackageName(string packageName) => rows.Remove(packageName);
    }
}

namespace MavapiSdk.Apc.Network
{
    using MavapiSdk.Apc.DB;

    [JavaClass("com/dalrotia/mavapi/apc/network/APCClient")]
    public class APCClient
    {
        public const long TtlSeconds = 24 * 60 * 60;

        static readonly APCClient instance = new APCClient();

        [JniMember("getInstance.()Lcom/dalrotia/mavapi/apc/network/APCClient;")]
        static APCClient GetInstance() => instance;

        /// <summary>Sets each record's verdict (detection, category: the Result status, time to live).</summary>
        [JniMember("query.(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Ljava/util/List;")]
        List<object> Query(string apiKey, string userId, List<object> packages)
        {
            foreach (AntivirusPackageInfo p in packages)
            {
                var (status, detection) = Verdict.Of(Android.App.Application.Context, p.PackageName);
                p.Set("apcDetection", detection);
                p.Set("apcCategory", new Java.Lang.Integer(status));
                p.Set("apcTTL", new Java.Lang.Long(TtlSeconds));
            }
            return packages;
        }
    }

    [JavaClass("com/dalrotia/mavapi/apc/network/PackageInfo")]
    [JavaBeanConstructor("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)V",
        "packageName", "versionName", "versionCode", "packageInstaller", "homeActivity", "launcherActivity", "launcherIconPresent", "deviceAdmin", "systemApp", "sdkMinversion", "sdkTargetversion")]
    public class PackageInfo : JavaBean { }

    [JavaClass("com/dalrotia/mavapi/apc/network/DeviceInfo")]
    [JavaBeanConstructor("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V",
        "device", "model", "cpuArchitecture", "instructionSets", "androidRelease")]
    public class DeviceInfo : JavaBean { }

    [JavaClass("com/dalrotia/mavapi/apc/network/UserInfo")]
    [JavaBeanConstructor("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V",
        "userLanguage", "productVersion", "engineVersion", "vdfVersion")]
    public class UserInfo : JavaBean { }

    [JavaClass("com/dalrotia/mavapi/apc/network/Metadata")]
    [JavaBeanConstructor("(Ljava/lang/String;)V", "userRandid")]
    public class Metadata : JavaBean { }

    [JavaClass("com/dalrotia/mavapi/apc/network/ParentApk")]
    [JavaBeanConstructor("(Ljava/lang/String;)V", "sha256")]
    public class ParentApk : JavaBean { }

    [JavaClass("com/dalrotia/mavapi/apc/network/PackageResponseInfo")]
    [JavaBeanConstructor("(Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/Long;Ljava/lang/Integer;)V", "known", "detName", "ttl", "cat")]
    public class PackageResponseInfo : JavaBean { }

    [JavaClass("com/dalrotia/mavapi/apc/network/BaseModel")]
    [JavaBeanConstructor("()V")]
    public class BaseModel : JavaBean { }

    [JavaClass("com/dalrotia/mavapi/apc/network/GenData")]
    [JavaBeanConstructor("()V")]
    public class GenData : JavaBean { }

    [JavaClass("com/dalrotia/mavapi/apc/network/ApcPackageInfoModel")]
    [JavaBeanConstructor("(Ljava/lang/Long;Lcom/dalrotia/mavapi/apc/network/GenData;)V", "size", "genData")]
    public class ApcPackageInfoModel : JavaBean
    {
        /// <summary>The model of a package record: its size, and its package, parent, user and device data.</summary>
        [JniMember("fromPackageInfo.(Lcom/dalrotia/mavapi/apc/db/AntivirusPackageInfo;Ljava/lang/String;Lcom/dalrotia/mavapi/apc/network/UserInfo;Lcom/dalrotia/mavapi/apc/network/DeviceInfo;)Lcom/dalrotia/mavapi/apc/network/ApcPackageInfoModel;")]
        static ApcPackageInfoModel FromPackageInfo(AntivirusPackageInfo pkgInfo, string parentHash, UserInfo userInfo, DeviceInfo deviceInfo)
        {
            var package = new PackageInfo();
            foreach (var (to, from) in new[] { ("packageName", "packageName"), ("versionName", "versionName"), ("versionCode", "versionCode"),
                ("packageInstaller", "packageInstaller"), ("homeActivity", "homeActivity"), ("launcherActivity", "launcherActivity"),
                ("launcherIconPresent", "launcherIconPresent"), ("deviceAdmin", "deviceAdmin"), ("systemApp", "systemApp"),
                ("sdkMinversion", "sdkMinVersion"), ("sdkTargetversion", "sdkTargetVersion") })
                package.Set(to, pkgInfo.Get(from));
            var parent = new ParentApk();
            parent.Set("sha256", parentHash);
            var genData = new GenData();
            genData.Set("packageInfo", package);
            genData.Set("parentApk", parent);
            genData.Set("userInfo", userInfo);
            genData.Set("deviceInfo", deviceInfo);
            genData.Set("dexSize", pkgInfo.Get("dexSize"));
            genData.Set("certificateHash", pkgInfo.Get("certificateHash") is string hash ? new List<object> { hash } : new List<object>());
            var model = new ApcPackageInfoModel();
            model.Set("size", pkgInfo.Get("size"));
            model.Set("genData", genData);
            return model;
        }
    }
}
