// Stand-in for an Android device (Xamarin's Mono.Android). Its settings come from environment
// variables: ANDROID_FILES_DIR (the app's files folder), ANDROID_APK_DIR (a folder whose
// NAME.apk files are the installed packages), ANDROID_ID (the secure-settings id, by default one
// made from this machine's name) and ANDROID_DEVICE_ID (the telephony device id, by default none).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Android
{
    static class Device
    {
        static string Setting(string name, string fallback) => Environment.GetEnvironmentVariable(name) is string v && v.Length > 0 ? v : fallback;

        static string Home => Path.Combine(Path.GetTempPath(), "android-stand-in");
        public static string FilesDir => Setting("ANDROID_FILES_DIR", Path.Combine(Home, "files"));
        public static string ApkDir => Setting("ANDROID_APK_DIR", Path.Combine(Home, "apks"));
        public static string AndroidId => Setting("ANDROID_ID",
            Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName))).Substring(0, 16).ToLowerInvariant());
        public static string DeviceId => Setting("ANDROID_DEVICE_ID", null);
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string TelephonyService = "phone";

        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();
        public virtual PackageManager PackageManager { get; } = new PackageManager();
        public virtual Java.IO.File FilesDir => new Java.IO.File(Device.FilesDir);

        /// <summary>
        /// Any name but the telephony one gives null in this stub, where Android returns the system
        /// service of each name it knows.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name) =>
            name == TelephonyService ? new Android.Telephony.TelephonyManager() : null;
    }

    public class ContentResolver : Java.Lang.Object { }
}

namespace Android.Content.PM
{
    public enum PackageInfoFlags { }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string SourceDir { get; set; }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        public ApplicationInfo ApplicationInfo { get; set; }
    }

    /// <summary>The installed packages are the NAME.apk files of the ANDROID_APK_DIR folder.</summary>
    public class PackageManager : Java.Lang.Object
    {
        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            var apk = Path.Combine(Device.ApkDir, packageName + ".apk");
            if (!File.Exists(apk))
                throw new NameNotFoundException(packageName);
            // The flags are ignored and the version name and code are fixed at "1.0" and 1 in this
            // stub, where Android reports the installed package's own values.
            return new PackageInfo
            {
                PackageName = packageName,
                VersionName = "1.0",
                VersionCode = 1,
                ApplicationInfo = new ApplicationInfo { SourceDir = apk },
            };
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}

namespace Android.App
{
    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(ContentResolver resolver, string name) => name == AndroidId ? Device.AndroidId : null;
        }
    }
}

namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
        public virtual string DeviceId => Device.DeviceId;
    }
}

namespace Android.OS
{
    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
    }

    public interface IParcelable : IJavaObject
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    public interface IParcelableCreator : IJavaObject { }

    /// <summary>Values written in order and read back in the same order; a position counts values.</summary>
    public sealed class Parcel : Java.Lang.Object
    {
        readonly List<object> values = new List<object>();
        int position;

        public static Parcel Obtain() => new Parcel();

        public void SetDataPosition(int pos) => position = pos;

        public void WriteInt(int value) => Write(value);
        public void WriteString(string value) => Write(value);
        public int ReadInt() => (int)values[position++];
        public string ReadString() => (string)values[position++];

        /// <summary>
        /// Writing inserts the value and shifts the later ones in this stub, where Android's Parcel
        /// overwrites the data at the current position.
        /// </summary>
        void Write(object value)
        {
            values.Insert(position++, value);
        }
    }
}
