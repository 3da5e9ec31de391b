using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using WcfServiceLibrary;
using Xunit;

namespace Tests
{
    // The back end host as its Main starts it and the cloud API stand-in, once for all tests
    public class BackEnd : IDisposable
    {
        public const int Port = 18733;
        public const long MaxSize = 3000000;
        private ServiceHost[] hosts = Program.Start(Port);
        private CloudApi.Program cloud = CloudApi.Program.Start(new[] { "session", "browse", "tree", "content", "images", "metadata", "move", "transactions", "changes", "custom", "video", "rules", "--max-size", MaxSize.ToString() });

        public T Open<T>(string name, int port = Port)
        {
            // Each call builds a new factory and channel over the back end's own binding, and the
            // caller owns the returned channel.
            return new ChannelFactory<T>(Program.GetBinding(), String.Format("net.tcp://localhost:{0}/{1}", port, name)).CreateChannel();
        }

        public IWcfApiService Session()
        {
            var api = Open<IWcfApiService>("WcfApiService");
            api.SetOfflineMode(true);
            return api;
        }

        // A session of the account, its device activated as the user does it: open the URL, then refresh
        public IWcfApiService Session(string token, out string[] account)
        {
            var api = Session();
            var response = api.Init("en", token, "device-" + token, token);
            if (response.Error != null && response.Error.Code == ErrorCode.RequireAuthorization)
            {
                new WebClient().DownloadString(response.OpenUrl.Url);
                api.RefreshAuthorization();
            }
            // Single throws unless enumerating "cloud" returns exactly one item, so the returned
            // pair is "cloud" plus that item's id.
            account = new[] { "cloud", api.Enum(new[] { "cloud" }, ItemType.All).Result.Single().Id };
            return api;
        }

        public void Dispose()
        {
            cloud.Close();
            foreach (var host in hosts)
            {
                host.Close();
            }
        }
    }

    [CollectionDefinition("BackEnd")]
    public class BackEndCollection : ICollectionFixture<BackEnd>
    {
    }
}
