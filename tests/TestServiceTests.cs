/*
 * Calls the test service once over its endpoint on the port after the api's, and once as a plain
 * object through the ITest interface, where Error ends in a FaultException.
 */
using System;
using System.ServiceModel;
using WcfServiceLibrary;
using Xunit;

namespace Tests
{
    [Collection("BackEnd")]
    public class TestServiceTests
    {
        private BackEnd backEnd;

        public TestServiceTests(BackEnd backEnd)
        {
            this.backEnd = backEnd;
        }

        [Fact]
        public void TestServiceAnswersThroughTheHost()
        {
            var test = backEnd.Open<ITestService>("TestService", BackEnd.Port + 1);

            Assert.Equal("You entered: 5", test.GetData(5));
            Assert.Equal("aSuffix", test.GetDataUsingDataContract(new CompositeType() { BoolValue = true, StringValue = "a" }).StringValue);
            // A null contract comes back as a fault, not as a result.
            Assert.Throws<FaultException>(() => test.GetDataUsingDataContract(null));
            Assert.Equal(5, test.Add(2, 3));

            TortaTec.ITest com = new TestService();
            Assert.Equal(5, com.Add(2, 3));
            Assert.Throws<FaultException>(() => com.Error());
        }
    }
}
