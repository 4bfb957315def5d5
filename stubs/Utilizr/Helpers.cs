// Stand-in for the app maker's utility library Utilizr (and its Util.MemoryLRUCache), which no
// registry serves: the string, crypto, time, logging, geo and collection helpers the project calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace Utilizr
{
    public static class StringEx
    {
        /// <summary>SHA-256 of the UTF-8 text, as lower-case hex.</summary>
        public static string HashSHA256(string text) =>
            Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text ?? ""))).ToLowerInvariant();

        public static bool IsNullOrEmpty(this string text) => string.IsNullOrEmpty(text);

        public static bool IsNotNullOrEmpty(this string text) => !string.IsNullOrEmpty(text);

        public static SecureString ToSecureString(this string text)
        {
            if (text == null)
                return null;
            var secure = new SecureString();
            foreach (var c in text)
                secure.AppendChar(c);
            secure.MakeReadOnly();
            return secure;
        }

        public static string ToUnsecureString(this SecureString secure)
        {
            if (secure == null)
                return null;
            var ptr = Marshal.SecureStringToGlobalAllocUnicode(secure);
            try
            {
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}

namespace Utilizr.Crypto
{
    /// <summary>AES-256 keyed by the SHA-256 of the key text; the result is base64 of IV and cipher text.</summary>
    public static class StringEncrypter
    {
        public static string EncryptString(string source, string key)
        {
            if (source == null)
                return null;
            using (var aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
                var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(source), aes.IV);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        public static string DecryptString(string source, string key)
        {
            if (source == null)
                return null;
            var data = Convert.FromBase64String(source);
            using (var aes = Aes.Create())
            {
                aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
                return Encoding.UTF8.GetString(aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16)));
            }
        }
    }
}

namespace Utilizr.Conversion
{
    public static class TimeEx
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>Seconds since 1970 of a time given in the given kind.</summary>
        public static int ToUnixTimestamp(this DateTime time, DateTimeKind kind)
        {
            var utc = kind == DateTimeKind.Local ? DateTime.SpecifyKind(time, DateTimeKind.Local).ToUniversalTime() : time;
            return (int)(DateTime.SpecifyKind(utc, DateTimeKind.Utc) - Epoch).TotalSeconds;
        }

        public static DateTime ToDateTime(this int timestamp, DateTimeKind kind)
        {
            var utc = Epoch.AddSeconds(timestamp);
            return kind == DateTimeKind.Local ? utc.ToLocalTime() : utc;
        }
    }
}

namespace Utilizr.Util
{
    public static class Stack
    {
        /// <summary>The calling methods, skipFrames up the stack, at most depth of them.</summary>
        public static string CallerInfo(int skipFrames, int depth = 1) =>
            string.Join(" < ", new StackTrace(skipFrames).GetFrames()
                .Take(depth)
                .Select(f => f.GetMethod())
                .Where(m => m != null)
                .Select(m => m.DeclaringType?.Name + "." + m.Name));
    }
}

namespace Utilizr.Logging
{
    /// <summary>Writes each entry as a line on standard error.</summary>
    public static class Log
    {
        public static void Info(string message) => Write("INFO", "", message);
        public static void Info(string category, string message, params object[] args) => Write("INFO", category, Format(message, args));
        public static void Error(string category, string message, params object[] args) => Write("ERROR", category, Format(message, args));
        public static void Exception(Exception ex) => Write("EXCEPTION", "", ex.ToString());
        public static void Exception(string category, Exception ex, string message) => Write("EXCEPTION", category, message + ": " + ex);

        static string Format(string message, object[] args) => args.Length == 0 ? message : string.Format(message, args);

        static void Write(string level, string category, string message) =>
            Console.Error.WriteLine($"{DateTime.UtcNow:O} [{level}] {category}: {message}");
    }
}

namespace Utilizr.Geo
{
    public class GeoCoordinate
    {
        const double EarthRadiusMetres = 6371000;

        public GeoCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        /// <summary>The great-circle distance in metres (haversine) on a sphere of the earth's mean radius.</summary>
        public double GetDistanceTo(GeoCoordinate other)
        {
            double Rad(double degrees) => degrees * Math.PI / 180;
            var dLat = Rad(other.Latitude - Latitude);
            var dLon = Rad(other.Longitude - Longitude);
            var h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(Rad(Latitude)) * Math.Cos(Rad(other.Latitude)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusMetres * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }
}

namespace Utilizr.Extensions
{
    public static class EnumerableEx
    {
        /// <summary>One element picked at random; the default when there is none.</summary>
        public static T Random<T>(this IEnumerable<T> source)
        {
            var items = source.ToList();
            return items.Count == 0 ? default : items[System.Random.Shared.Next(items.Count)];
        }
    }
}

namespace Util
{
    /// <summary>Keeps at most capacity entries, dropping the least recently used.</summary>
    public class MemoryLRUCache<K, V>
    {
        readonly int capacity;
        readonly Dictionary<K, LinkedListNode<KeyValuePair<K, V>>> map = new Dictionary<K, LinkedListNode<KeyValuePair<K, V>>>();
        readonly LinkedList<KeyValuePair<K, V>> order = new LinkedList<KeyValuePair<K, V>>();

        public MemoryLRUCache(int capacity) { this.capacity = capacity; }

        public bool TryGetValue(K key, out V value)
        {
            lock (map)
            {
                if (!map.TryGetValue(key, out var node))
                {
                    value = default;
                    return false;
                }
                order.Remove(node);
                order.AddFirst(node);
                value = node.Value.Value;
                return true;
            }
        }

        public void Set(K key, V value)
        {
            lock (map)
            {
                if (map.TryGetValue(key, out var old))
                    order.Remove(old);
                map[key] = order.AddFirst(new KeyValuePair<K, V>(key, value));
                if (map.Count > capacity)
                {
                    map.Remove(order.Last.Value.Key);
                    order.RemoveLast();
                }
            }
        }
    }
}
