/*
 * Builds and compares paths held as string arrays, downloads URLs into memory and uploads streams
 * in fragments of FragmentSize bytes. UploadOffset reads one fragment ahead, so each POST can tell
 * the server whether it is the last. ReadFragment and ReadAll serve both transfer directions.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;

namespace WcfServiceLibrary
{
    public static class Helper
    {
        public static int FragmentSize = 1024 * 1024;

        public static string[] PathBuild(string first, params string[] rest)
        {
            return new string[] { first }.Concat(rest ?? new string[0]).ToArray();
        }

        public static string[] PathAdd(string[] path, string name)
        {
            return (path ?? new string[0]).Concat(new string[] { name }).ToArray();
        }

        public static string[] PathParent(string[] path)
        {
            // An empty path yields an empty path, because Take treats a negative count as zero; a
            // null path throws.
            return path.Take(path.Length - 1).ToArray();
        }

        public static bool PathCompare(string[][] paths)
        {
            // True when every path equals the first, with null counting as empty: {null, {}} gives
            // true, and an empty paths array gives true without touching paths[0].
            return paths.All(a => (a ?? new string[0]).SequenceEqual(paths[0] ?? new string[0]));
        }

        // dst is src or lies under it
        public static bool PathContains(string[] dst, string[] src)
        {
            dst = dst ?? new string[0];
            src = src ?? new string[0];
            // dst {a,b,c} with src {a,b} gives true; dst {a} with src {a,b} fails the length
            // check; an empty src contains every path.
            return dst.Length >= src.Length && dst.Take(src.Length).SequenceEqual(src);
        }

        public static Stream OpenStreamUrl(string url, CookieContainer cookies)
        {
            var request = WebRequest.Create(url);
            if (request is HttpWebRequest)
            {
                ((HttpWebRequest)request).CookieContainer = cookies;
            }

            using (var response = request.GetResponse())
            {
                // The body is read fully before the response is disposed, so the returned stream
                // stays readable afterwards.
                return new MemoryStream(ReadAll(response.GetResponseStream()));
            }
        }

        // Sends the stream in fragments, each with its offset; the last one says so. Each reply goes to the callback.
        public static object UploadOffset(string url, CookieContainer cookies, Stream stream, Func<byte[], object> callback)
        {
            object result = null;
            long offset = 0;
            var fragment = ReadFragment(stream);

            while (true)
            {
                // Reading ahead shows whether the current fragment is the last. A 2.5 MiB stream
                // is sent at offsets 0, 1048576 and 2097152, and only the third has last=True. An
                // empty stream sends one empty POST with last=True.
                var next = ReadFragment(stream);
                var request = (HttpWebRequest)WebRequest.Create(String.Format("{0}&offset={1}&last={2}", url, offset, next.Length == 0));
                request.Method = "POST";
                request.CookieContainer = cookies;
                request.ContentLength = fragment.Length;

                using (var body = request.GetRequestStream())
                {
                    body.Write(fragment, 0, fragment.Length);
                }

                using (var response = request.GetResponse())
                {
                    // Only the last callback's result is returned; earlier ones are overwritten.
                    result = callback(ReadAll(response.GetResponseStream()));
                }

                if (next.Length == 0)
                {
                    return result;
                }

                offset += fragment.Length;
                fragment = next;
            }
        }

        private static byte[] ReadFragment(Stream stream)
        {
            var buffer = new byte[FragmentSize];
            int length = 0, read;
            // Loops because Read may return fewer bytes than asked; it stops at a full buffer or
            // at the end of the stream.
            while (length < buffer.Length && (read = stream.Read(buffer, length, buffer.Length - length)) > 0)
            {
                length += read;
            }
            // Shrinks the buffer to the bytes read, so an empty result means the stream is
            // exhausted.
            Array.Resize(ref buffer, length);
            return buffer;
        }

        public static byte[] ReadAll(Stream stream)
        {
            // The passed stream is disposed as well as the copy buffer.
            using (stream)
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}
