/*
 * Starts the messenger host on a temporary JSON file of three messages and drives it over a TCP
 * channel without security, checking that calls need a successful Init, that state updates and
 * deletes change the stored list, and that OnClose ends the session.
 */
using System.IO;
using System.ServiceModel;
using TortaTec.WcfMessenger;
using Xunit;

namespace Tests
{
    public class MessengerTests
    {
        [Fact]
        public void MessengerServesItsMessagesThroughTheClientContract()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "[{\"Id\":\"1\",\"Text\":\"a\",\"State\":\"New\"},{\"Id\":\"2\",\"Text\":\"b\",\"State\":\"New\"},{\"Id\":\"3\",\"Text\":\"c\",\"State\":\"Read\"}]");
            var host = Messenger.Program.Start(file, 18740);
            try
            {
                var factory = new ChannelFactory<IWcfMessengerService>(new NetTcpBinding(SecurityMode.None), Messenger.Program.Address(18740));
                var messenger = factory.CreateChannel();

                // An empty token is refused, and the failed Init leaves the session unauthorized.
                Assert.Equal(ErrorCode.InvalidAccount, messenger.Init("en-US", "", "device", "log").Error.Code);
                Assert.Equal(ErrorCode.SetAccessTokenNotCalled, messenger.Get().Error.Code);
                Assert.Null(messenger.Init("en-US", "token", "device", "log").Error);
                Assert.Equal(3, messenger.Get().Result.Length);

                Assert.Null(messenger.UpdateState(new[] { "1", "2" }, MsgState.Read).Error);
                Assert.All(messenger.Get().Result, m => Assert.Equal(MsgState.Read, m.State));
                Assert.Null(messenger.Delete(new[] { "2" }).Error);
                Assert.Equal(new[] { "1", "3" }, System.Array.ConvertAll(messenger.Get().Result, m => m.Id));
                // Id 9 does not exist, so the call fails, and the count of 2 that follows shows
                // message 1 was kept too.
                Assert.Equal(ErrorCode.NotFound, messenger.Delete(new[] { "1", "9" }).Error.Code);
                Assert.Equal(2, messenger.Get().Result.Length);

                messenger.Ping();
                messenger.OnClose();
                Assert.Equal(ErrorCode.SetAccessTokenNotCalled, messenger.Get().Error.Code);
                ((IClientChannel)messenger).Close();
                factory.Close();
            }
            finally
            {
                // Runs even when an assertion fails, so the port and the temp file are freed.
                host.Close();
                File.Delete(file);
            }
        }
    }
}
