using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "ChangesState", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum ChangesState : int
    {

        [EnumMemberAttribute()]
        Running = 1,

        [EnumMemberAttribute()]
        Paused = 2,
    }
}
