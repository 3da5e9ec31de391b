/*
 * Sample operations for exercising the host: an echo, a data-contract round trip, an addition and
 * a forced fault.
 */
using System;
using System.ServiceModel;

namespace WcfServiceLibrary
{
    public class TestService : ITestService, TortaTec.ITest
    {
        public string GetData(int value)
        {
            return String.Format("You entered: {0}", value);
        }

        public CompositeType GetDataUsingDataContract(CompositeType composite)
        {
            if (composite == null)
            {
                // Thrown as a FaultException so the client receives a SOAP fault and the channel
                // stays usable.
                throw new FaultException("composite is null");
            }
            if (composite.BoolValue)
            {
                // Appends only when BoolValue is set; the same object comes back either way.
                composite.StringValue += "Suffix";
            }
            return composite;
        }

        public int Add(int a, int b)
        {
            return a + b;
        }

        public void Error()
        {
            throw new FaultException("Error");
        }
    }
}
