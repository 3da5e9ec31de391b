/*
 * Self-hosts the two services over unsecured net.tcp on localhost: the API on the configured port
 * and the test service on the next one. It prints each endpoint, then blocks the main thread for
 * good so the hosts stay open.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading;

namespace WcfServiceLibrary
{
    public static class Program
    {
        public static NetTcpBinding GetBinding()
        {
            // Message, buffer and reader quotas are set to their maxima so large byte arrays such
            // as file and image content fit in one message.
            var binding = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = Int32.MaxValue,
                MaxBufferSize = Int32.MaxValue,
                SendTimeout = TimeSpan.FromMinutes(5),
                ReceiveTimeout = TimeSpan.FromHours(1),
            };
            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            return binding;
        }

        public static ServiceHost[] Start(int port)
        {
            var api = new ServiceHost(typeof(WcfApiService));
            api.AddServiceEndpoint(typeof(IWcfApiService), GetBinding(), String.Format("net.tcp://localhost:{0}/WcfApiService", port));
            var test = new ServiceHost(typeof(TestService));
            // For example, port 8000 puts the API at 8000 and the test service at 8001.
            test.AddServiceEndpoint(typeof(ITestService), GetBinding(), String.Format("net.tcp://localhost:{0}/TestService", port + 1));

            api.Open();
            test.Open();
            return new ServiceHost[] { api, test };
        }

        public static void Main(string[] args)
        {
            foreach (var host in Start(Int32.Parse(ConfigurationManager.AppSettings["Port"])))
            {
                Console.WriteLine("{0} at {1}", host.Description.Endpoints[0].Contract.Name, host.Description.Endpoints[0].Address);
            }

            // No code sets this event, so the wait never ends and the process keeps running.
            new ManualResetEvent(false).WaitOne();
        }
    }
}
