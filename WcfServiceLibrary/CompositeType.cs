/*
 * Data contract whose bool and string members are both serialized by WCF.
 */
using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
    [DataContract]
    public class CompositeType
    {
        [DataMember]
        public bool BoolValue { get; set; }

        [DataMember]
        public string StringValue { get; set; }
    }
}
