using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "ChangeType", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum ChangeType : int
    {

        [EnumMemberAttribute()]
        Rename = 1,

        [EnumMemberAttribute()]
        Delete = 2,

        [EnumMemberAttribute()]
        UpdateFileStream = 3,

        [EnumMemberAttribute()]
        Create = 4,

        [EnumMemberAttribute()]
        Sort = 5,

        [EnumMemberAttribute()]
        UpdateImage = 6,

        [EnumMemberAttribute()]
        UpdateSecurity = 7,

        [EnumMemberAttribute()]
        UpdateMetadata = 8,

        [EnumMemberAttribute()]
        UpdateVideo = 9,

        [EnumMemberAttribute()]
        Unknown = 10,

        [EnumMemberAttribute()]
        UnknownAll = 11,

        [EnumMemberAttribute()]
        Changes = 12,

        [EnumMemberAttribute()]
        NewCont = 13,
    }
}
