// A stand-in for the messenger server (its real server is not part of this code). It serves the client
// contract TortaTec.WcfMessenger.IWcfMessengerService over net.tcp (NetTcpBinding, SecurityMode.None,
// sessions, one service instance per session) at net.tcp://localhost:<port>/WcfMessengerService.
// The messages are kept in memory only, read at start from a JSON file given on the command line:
//   [ { "Id": "1", "Text": "Hello", "State": "New" }, { "Id": "2", "Text": "Seen", "State": "Read" } ]
// (State is "New" or "Read"; nothing is written back.)
// Usage: Messenger.exe <messages.json> [port]   (port defaults to 8740)
// Rules: Init with an empty access token answers ErrorCode.InvalidAccount; Get, UpdateState and Delete
// before a good Init (or after OnClose) answer ErrorCode.SetAccessTokenNotCalled; an unknown id answers
// ErrorCode.NotFound and changes nothing; Ping only keeps the session alive.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TortaTec.WcfMessenger;

namespace Messenger
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class MessengerService : IWcfMessengerService
    {
        static readonly object gate = new object();
        static List<Message> messages = new List<Message>();
        bool initialized;

        public static void Load(string file)
        {
            var list = JsonConvert.DeserializeObject<List<Message>>(File.ReadAllText(file)) ?? new List<Message>();
            lock (gate) messages = list;
        }

        static Error Err(ErrorCode code, string message) => new Error { Code = code, Message = message };

        public void Ping() { }

        public void OnClose() => initialized = false;

        public Response Init(string culture, string accessToken, string deviceId, string logId)
        {
            if (string.IsNullOrEmpty(accessToken))
                return new Response { Error = Err(ErrorCode.InvalidAccount, "An access token is required") };
            initialized = true;
            return new Response();
        }

        public ResponseOfArrayOfMessage_PF9ytw3G Get()
        {
            if (!initialized)
                return new ResponseOfArrayOfMessage_PF9ytw3G { Error = Err(ErrorCode.SetAccessTokenNotCalled, "Init not called") };
            lock (gate)
                return new ResponseOfArrayOfMessage_PF9ytw3G { Result = messages.Select(m => new Message { Id = m.Id, Text = m.Text, State = m.State }).ToArray() };
        }

        public Response Delete(string[] id) => Change(id, m => messages.Remove(m));

        public Response UpdateState(string[] id, MsgState state) => Change(id, m => m.State = state);

        // Checks every id first; changes the messages only when all are known.
        Response Change(string[] ids, Action<Message> change)
        {
            if (!initialized)
                return new Response { Error = Err(ErrorCode.SetAccessTokenNotCalled, "Init not called") };
            lock (gate)
            {
                var found = new List<Message>();
                foreach (var id in ids ?? new string[0])
                {
                    var m = messages.FirstOrDefault(x => x.Id == id);
                    if (m == null)
                        return new Response { Error = Err(ErrorCode.NotFound, "Message not found: " + id) };
                    found.Add(m);
                }
                foreach (var m in found.Distinct())
                    change(m);
            }
            return new Response();
        }

        public Task PingAsync() => Task.Run(() => Ping());
        public Task OnCloseAsync() => Task.Run(() => OnClose());
        public Task<Response> InitAsync(string culture, string accessToken, string deviceId, string logId) => Task.FromResult(Init(culture, accessToken, deviceId, logId));
        public Task<ResponseOfArrayOfMessage_PF9ytw3G> GetAsync() => Task.FromResult(Get());
        public Task<Response> DeleteAsync(string[] id) => Task.FromResult(Delete(id));
        public Task<Response> UpdateStateAsync(string[] id, MsgState state) => Task.FromResult(UpdateState(id, state));
    }

    public static class Program
    {
        public const int DefaultPort = 8740;

        public static string Address(int port) => "net.tcp://localhost:" + port + "/WcfMessengerService";

        // Loads the messages from the file and opens the service on the port; the caller closes the host.
        public static ServiceHost Start(string messagesFile, int port = DefaultPort)
        {
            MessengerService.Load(messagesFile);
            var host = new ServiceHost(typeof(MessengerService));
            host.AddServiceEndpoint(typeof(IWcfMessengerService), new NetTcpBinding(SecurityMode.None), Address(port));
            host.Open();
            return host;
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1 || args.Length > 2 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("Usage: Messenger.exe <messages.json> [port]   (port defaults to " + DefaultPort + ")");
                return 1;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : DefaultPort;
            Start(args[0], port);
            Console.WriteLine("Messenger stand-in listens at " + Address(port));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
