// Stand-in for the Java side of the antivirus SDK com.dalrotia.mavapi, which cannot be had. Each
// class is the Java class of its [JavaClass] name, reached through stubs/Mono.Android by the ids
// the binding passes. The engine finds the standard antivirus test signature (EICAR) in a file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using Android.Content;
using Android.OS;
using Java.Interop;

namespace MavapiSdk
{
    static class Engine
    {
        public const string Version = "8.3.70.0";
        public const string VdfVersion = "8.19.44.0";
        public const string VdfSignatureDate = "2026-12-01";
        public const string TestSignatureName = "Eicar-Test-Signature";

        static readonly byte[] TestSignature =
            Encoding.ASCII.GetBytes("X5O!P%@AP[4\\PZX54(P^)7CC)7}$EICAR-STANDARD-ANTIVIRUS-TEST-FILE!$H+H*");

        /// <summary>The name of the malware the bytes hold, or null.</summary>
        public static string Detect(byte[] data) => data.AsSpan().IndexOf(TestSignature) >= 0 ? TestSignatureName : null;
    }

    [JavaClass("com/dalrotia/mavapi/Mavapi")]
    public static class Mavapi
    {
        internal static MavapiConfig Config;
        internal static bool Initialized;

        [JniMember("initialize.(Landroid/content/Context;Lcom/dalrotia/mavapi/MavapiConfig;)V")]
        static void Initialize(Context appContext, MavapiConfig config)
        {
            Config = config;
            Initialized = config != null;
        }

        [JniMember("getConfig.()Lcom/dalrotia/mavapi/MavapiConfig;")]
        static MavapiConfig GetConfig() => Config;

        [JniMember("configChanged.(Lcom/dalrotia/mavapi/MavapiConfig;)V")]
        static void ConfigChanged(MavapiConfig newConfig) => Config = newConfig;
    }

    /// <summary>The engine's settings, by default in folders under the app's files folder.</summary>
    [JavaClass("com/dalrotia/mavapi/MavapiConfig")]
    public class MavapiConfig : JavaBean
    {
        [JniMember("(Landroid/content/Context;)V")]
        public MavapiConfig(Context context)
        {
            var root = Path.Combine(context.FilesDir.Path, "mavapi");
            foreach (var (field, folder) in new[] { ("enginePath", "engine"), ("engineDataPath", "engine/data"), ("VDFPath", "vdf"),
                ("keyPath", "key"), ("libPath", "lib"), ("installPath", "install"), ("tempPath", "temp"), ("updatePath", "update"), ("backupPath", "backup") })
                Set(field, Path.Combine(root, folder));
            Set("updateProduct", 0);
        }

        /// <summary>Detection switches read back as "true" or "false"; pinned keys as one comma-separated string.</summary>
        protected override object Store(string field, object value) =>
            value is bool on ? (on ? "true" : "false") : value is object[] keys ? string.Join(",", keys) : value;
    }

    [JavaClass("com/dalrotia/mavapi/MavapiMalwareInfo")]
    public class MavapiMalwareInfo : JavaBean
    {
        public MavapiMalwareInfo(string name) { Set("name", name); }
    }

    [JavaClass("com/dalrotia/mavapi/MavapiCallbackData")]
    [JavaBeanConstructor("()V")]
    [JavaBeanConstructor("(Ljava/lang/String;)V", "filePath")]
    [JavaBeanConstructor("(Ljava/lang/String;Ljava/lang/Object;)V", "filePath", "userCallbackData")]
    public class MavapiCallbackData : JavaBean
    {
        public MavapiCallbackData() { ResetObject(); }

        public MavapiCallbackData(string path) : this() { Set("filePath", path); }

        [JniMember("(Landroid/os/Parcel;)V")]
        public MavapiCallbackData(Parcel source) : this()
        {
            Set("filePath", source.ReadString());
            Set("errorCode", source.ReadInt());
            for (int n = source.ReadInt(); n > 0; n--)
                AddMalwareInfo(new MavapiMalwareInfo(source.ReadString()));
        }

        internal string FilePath => (string)Get("filePath");
        internal List<object> MalwareInfos => (List<object>)Get("malwareInfos");

        [JniMember("writeToParcel.(Landroid/os/Parcel;I)V")]
        void WriteToParcel(Parcel dest, int flags)
        {
            dest.WriteString(FilePath);
            dest.WriteInt((int)Get("errorCode"));
            dest.WriteInt(MalwareInfos.Count);
            foreach (MavapiMalwareInfo info in MalwareInfos)
                dest.WriteString((string)info.Get("name"));
        }

        [JniMember("getFile.()Ljava/io/File;")]
        Java.IO.File GetFile() => FilePath == null ? null : new Java.IO.File(FilePath);

        [JniMember("addMalwareInfo.(Lcom/dalrotia/mavapi/MavapiMalwareInfo;)V")]
        internal void AddMalwareInfo(MavapiMalwareInfo malwareInfo) => MalwareInfos.Add(malwareInfo);

        [JniMember("describeContents.()I")]
        int DescribeContents() => 0;

        [JniMember("resetObject.()V")]
        void ResetObject()
        {
            Set("filePath", null);
            Set("errorCode", 0);
            Set("malwareInfos", new List<object>());
            Set("userCallbackData", null);
        }
    }

    [JavaClass("com/dalrotia/mavapi/MavapiScanner")]
    public class MavapiScanner
    {
        public const int ErrorNone = 0;
        public const int ErrorNotInitialized = 1;
        public const int ErrorFileRead = 2;
        public const int ErrorDestroyed = 3;

        static int count;
        object listener;
        bool destroyed;

        [JniMember("()V")]
        public MavapiScanner() { Interlocked.Increment(ref count); }

        [JniMember("getScannerCount.()I")]
        static int GetScannerCount() => count;

        [JniMember("getEngineVersion.()Ljava/lang/String;")]
        string GetEngineVersion() => Engine.Version;

        [JniMember("getVdfVersion.()Ljava/lang/String;")]
        string GetVdfVersion() => Engine.VdfVersion;

        [JniMember("getVdfSignatureDate.()Ljava/lang/String;")]
        string GetVdfSignatureDate() => Engine.VdfSignatureDate;

        [JniMember("isDestroyed.()Z")]
        bool IsDestroyed() => destroyed;

        [JniMember("destroy.()V")]
        void Destroy()
        {
            if (!destroyed)
                Interlocked.Decrement(ref count);
            destroyed = true;
        }

        [JniMember("setScannerListener.(Lcom/dalrotia/mavapi/MavapiScanner$ScannerListener;)V")]
        void SetScannerListener(object scannerListener) => listener = scannerListener;

        /// <summary>A scan runs to its end within scan(), so there is never one running to stop.</summary>
        [JniMember("stop.()I")]
        int Stop() => ErrorNone;

        [JniMember("scan.(Ljava/lang/String;)I")]
        int Scan(string path) => Scan(new MavapiCallbackData(path));

        /// <summary>Scans the file of the callback data and tells the listener; returns the error code.</summary>
        [JniMember("scan.(Lcom/dalrotia/mavapi/MavapiCallbackData;)I")]
        int Scan(MavapiCallbackData callbackData)
        {
            int error = !Mavapi.Initialized ? ErrorNotInitialized : destroyed ? ErrorDestroyed : ErrorNone;
            if (error == ErrorNone)
            {
                try
                {
                    var detection = Engine.Detect(File.ReadAllBytes(callbackData.FilePath));
                    if (detection != null)
                        callbackData.AddMalwareInfo(new MavapiMalwareInfo(detection));
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
                {
                    error = ErrorFileRead;
                }
            }
            callbackData.Set("errorCode", error);
            if (listener != null)
                JavaVM.Call(listener, error == ErrorNone ? "onScanComplete" : "onScanError", "(Lcom/dalrotia/mavapi/MavapiCallbackData;)V", callbackData);
            return error;
        }
    }
}
