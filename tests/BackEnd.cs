using System;
using System.ServiceModel;
using WcfServiceLibrary;
using Xunit;

namespace Tests
{
    // The back end host as its Main starts it, once for all tests
    public class BackEnd : IDisposable
    {
        public const int Port = 18733;
        private ServiceHost[] hosts = Program.Start(Port);

        public T Open<T>(string name, int port = Port)
        {
            return new ChannelFactory<T>(Program.GetBinding(), String.Format("net.tcp://localhost:{0}/{1}", port, name)).CreateChannel();
        }

        public IWcfApiService Session()
        {
            var api = Open<IWcfApiService>("WcfApiService");
            api.SetOfflineMode(true);
            return api;
        }

        public void Dispose()
        {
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
