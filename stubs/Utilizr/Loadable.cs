// Stand-in for the app maker's utility library Utilizr, which no registry serves: a singleton
// saved to and loaded from its JSON file under AppInfo.DataDirectory, and the app's platform.
using System;
using System.IO;
using Newtonsoft.Json;

namespace Utilizr
{
    public abstract class Loadable<T> where T : Loadable<T>, new()
    {
        static readonly object gate = new object();
        static T instance;

        /// <summary>Loaded from getLoadPath() on first use; a new one when there is no file.</summary>
        public static T Instance
        {
            get
            {
                lock (gate)
                    return instance ??= Load();
            }
        }

        public static void SaveInstance()
        {
            var current = Instance;
            var path = current.getLoadPath();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, current.CustomSerializeStep(JsonConvert.SerializeObject(current)));
        }

        public static void ReloadInstance()
        {
            lock (gate)
                instance = Load();
        }

        static T Load()
        {
            var fresh = new T();
            var path = fresh.getLoadPath();
            if (!File.Exists(path))
                return fresh;
            return JsonConvert.DeserializeObject<T>(fresh.CustomDeserializeStep(File.ReadAllText(path))) ?? fresh;
        }

        protected abstract string getLoadPath();

        protected virtual string CustomSerializeStep(string source) => source;

        protected virtual string CustomDeserializeStep(string source) => source;
    }
}

namespace Utilizr.Info
{
    public static class AppInfo
    {
        /// <summary>The app's data folder: the UTILIZR_DATA_DIR setting, or a folder under the temp folder.</summary>
        public static string DataDirectory { get; set; } =
            Environment.GetEnvironmentVariable("UTILIZR_DATA_DIR") is string dir && dir.Length > 0 ? dir
                : Path.Combine(Path.GetTempPath(), "utilizr-data");
    }

    public static class Platform
    {
        public static bool IsWindows => OperatingSystem.IsWindows();
        public static bool IsAndroid => OperatingSystem.IsAndroid();
        public static bool IsIOS => OperatingSystem.IsIOS();
        public static bool IsMac => OperatingSystem.IsMacOS();
        /// <summary>Nothing here tells a tablet from a phone, so neither is one.</summary>
        public static bool IsAndroidTablet => false;
        public static bool IsIOSTablet => false;
    }
}
