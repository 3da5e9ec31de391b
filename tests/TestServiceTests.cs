using System;
using System.ServiceModel;
using WcfServiceLibrary;
using Xunit;

namespace Tests
{
    public class TestServiceTests
    {
        [Fact]
        public void TestServiceAnswersThroughTheHost()
        {
            var hosts = Program.Start(18733);
            try
            {
                var factory = new ChannelFactory<ITestService>(Program.GetBinding(), "net.tcp://localhost:18734/TestService");
                var test = factory.CreateChannel();

                Assert.Equal("You entered: 5", test.GetData(5));
                Assert.Equal("aSuffix", test.GetDataUsingDataContract(new CompositeType() { BoolValue = true, StringValue = "a" }).StringValue);
                Assert.Throws<FaultException>(() => test.GetDataUsingDataContract(null));
                Assert.Equal(5, test.Add(2, 3));

                TortaTec.ITest com = new TestService();
                Assert.Equal(5, com.Add(2, 3));
                Assert.Throws<FaultException>(() => com.Error());
                factory.Close();
            }
            finally
            {
                foreach (var host in hosts)
                {
                    host.Close();
                }
            }
        }
    }
}
