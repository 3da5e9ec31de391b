// Stand-in for the remote cloud API server: the back end's own offline "Fake server"
// (CloudService.ServerUrl when WcfApiService.OfflineMode, http://localhost:82/).
// It serves IApi over BasicHttpBinding at garbedor/v1/Services/Api.svc, and over plain HTTP the URLs its
// CloudConfig hands out (upload in fragments, streams, images, video) and the activation and Share pages.
// Accounts, folders, files, bin, metadata, alt streams, images and transactions are kept in memory only.
//
//   mono CloudApi.exe ZATOKEN... [--max-size BYTES]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading;
using WcfServiceLibrary.Cloud;

namespace CloudApi
{
    public class Program
    {
        public const string BaseUrl = "http://localhost:82/";

        private ServiceHost host;
        private HttpListener listener;

        public Server Server { get; private set; }

        // Opens the IApi endpoint and the HTTP URLs; Close() stops both
        public static Program Start(string[] args)
        {
            long maxSize = 100L * 1024 * 1024;
            var tokens = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--max-size" && i + 1 < args.Length)
                {
                    maxSize = Int64.Parse(args[++i]);
                }
                else
                {
                    tokens.Add(args[i]);
                }
            }
            if (tokens.Count == 0)
            {
                throw new ArgumentException("usage: CloudApi.exe ZATOKEN... [--max-size BYTES]");
            }

            var program = new Program() { Server = new Server(BaseUrl, tokens, maxSize) };

            var binding = new BasicHttpBinding() { MaxReceivedMessageSize = Int32.MaxValue, MaxBufferSize = Int32.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            program.host = new ServiceHost(program.Server);
            program.host.AddServiceEndpoint(typeof(IApi), binding, program.Server.ServiceUrl);
            program.host.Open();

            program.listener = new HttpListener();
            // Mono's WCF listens on http://*:82/, so the pages must use the same host part to share the port
            program.listener.Prefixes.Add(program.Server.FilesUrl.Replace("localhost", "*"));
            program.listener.Prefixes.Add(program.Server.DialogUrl.Replace("localhost", "*"));
            program.listener.Start();
            new Thread(program.Listen) { IsBackground = true }.Start();

            Console.WriteLine("Cloud API stand-in: IApi at {0}", program.Server.ServiceUrl);
            Console.WriteLine("  files at {0}, pages at {1}", program.Server.FilesUrl, program.Server.DialogUrl);
            Console.WriteLine("  accounts: {0} (max size {1} bytes each)", String.Join(", ", tokens), maxSize);
            return program;
        }

        public void Close()
        {
            listener.Close();
            host.Close();
        }

        public static int Main(string[] args)
        {
            try
            {
                Start(args);
            }
            catch (ArgumentException e)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // closed
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                var request = context.Request;
                var path = request.Url.AbsolutePath.TrimEnd('/');
                var action = path.Substring(path.LastIndexOf('/') + 1).ToLowerInvariant();
                var query = ParseQuery(request.RawUrl);

                switch (action)
                {
                    case "create":
                    case "updatestream":
                    case "updateimage":
                        byte[] body;
                        using (var memory = new MemoryStream())
                        {
                            request.InputStream.CopyTo(memory);
                            body = memory.ToArray();
                        }
                        Reply(response, 200, "application/json", Encoding.UTF8.GetBytes(Server.Upload(action == "create" ? "Create" : action == "updatestream" ? "UpdateStream" : "UpdateImage", query, body) ?? ""));
                        break;
                    case "stream":
                    case "image":
                    case "video":
                        var data = Server.Read(action == "stream" ? "Stream" : action == "image" ? "Image" : "Video", query);
                        Reply(response, data == null ? 404 : 200, action == "image" ? "image/jpeg" : "application/octet-stream", data ?? new byte[0]);
                        break;
                    case "activate":
                        var activated = Server.Activate(query["token"], query["device"]);
                        Page(response, activated ? 200 : 404, activated ? "This device is now activated. You can close this page." : "Unknown account or device.");
                        break;
                    case "share":
                        var shared = Server.Share(query["token"], query["id"]);
                        Page(response, shared ? 200 : 404, shared ? "The folder is shared. You can close this page." : "No folder to share.");
                        break;
                    default:
                        Page(response, 404, "Not found.");
                        break;
                }
            }
            catch (ApiException e)
            {
                Page(response, e.Code == ErrorCode.UnauthorizedAccess ? 403 : 400, e.Message);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                Page(response, 500, "Error.");
            }
        }

        // Values unescaped as Uri.EscapeDataString escaped them; names case-insensitive
        private static NameValueCollection ParseQuery(string rawUrl)
        {
            var query = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            var start = rawUrl.IndexOf('?');
            if (start >= 0)
            {
                foreach (var pair in rawUrl.Substring(start + 1).Split('&').Where(_ => _.Length > 0))
                {
                    var eq = pair.IndexOf('=');
                    var name = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
                    query[name] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
                }
            }
            return query;
        }

        private static void Page(HttpListenerResponse response, int status, string text)
        {
            var html = String.Format("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Garbedor</title></head><body><p>{0}</p></body></html>", WebUtility.HtmlEncode(text));
            Reply(response, status, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(html));
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, byte[] data)
        {
            try
            {
                response.StatusCode = status;
                response.ContentType = contentType;
                response.ContentLength64 = data.Length;
                response.OutputStream.Write(data, 0, data.Length);
                response.Close();
            }
            catch (Exception)
            {
                // the client went away
            }
        }
    }
}
