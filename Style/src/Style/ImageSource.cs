/*
 * Loads the raw bytes of an image named by a URL or a file path. Results go into one LRU cache
 * shared by all instances and keyed by the Uri string alone. A caller builds an ImageSource with
 * Make or Resource, then calls Bytes, which returns the cached array or fetches the bytes and
 * fills the cache. For a Resource source Bytes loads nothing and returns null, unless the same Uri
 * is already cached.
 */
using System;
using Utilizr.Rest;
using System.Net;
using System.IO;
using Util;

namespace Style
{
    public class ImageSource
    {
        private static MemoryLRUCache<string, byte[]> Cache = new MemoryLRUCache<string, byte[]> (100);

        private static object _cacheLock = new object ();

        public enum ImageType
        {
            Url, FilePath, Resource
        }

        public static ImageSource Make (ImageType type, string uri)
        {
            return new ImageSource(){ Type = type, Uri = uri };
        }

        public static ImageSource Resource(string name)
        {
            return new ImageSource
            {
                Type = ImageType.Resource,
                Uri = name
            };
        }

        public ImageType Type { get; set; }

        public string Uri { get; set; }

        public byte[] Bytes(out bool fromCache)
        {
            byte[] bytes = null;
            fromCache = true;
            // On a hit fromCache stays true; any miss, including a failed load, sets it to false.
            if (!Cache.TryGetValue(Uri, out bytes))
            {
                if (this.Type == ImageType.FilePath)
                {
                    // A missing or unreadable file throws out of this method, and nothing is
                    // cached.
                    bytes = File.ReadAllBytes (Uri);

                    // Cache the bytes if set.
                    if (bytes != null)
                        lock(_cacheLock)
                            Cache.Set (Uri, bytes);
                } else if (this.Type == ImageType.Url) {
                    HttpWebRequest r = RequestFactory.CreateStandardGetRequest(Uri);
                    // Any exception from the request or the read is swallowed, so the caller gets
                    // null and nothing is cached.
                    try 
                    {
                        using (var resp = r.GetResponse ())
                        using (var ms = resp.GetResponseStream ()) {
                            bytes = ReadFully(ms);
                        }
                    
                        // Cache the bytes if set.
                        if (bytes != null)
                            lock (_cacheLock)
                                Cache.Set (Uri, bytes);
                    }
                    catch (Exception)
                    {
                    }
                }

                // The bytes were not in the cache, don't tell the caller they are.
                fromCache = false;
            }

            return bytes;
        }

        private static byte[] ReadFully(Stream input)
        {
            // Copies in 16 KB chunks until Read returns 0, so a stream of unknown length is read
            // to its end.
            byte[] buffer = new byte[16*1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }
    }
}
