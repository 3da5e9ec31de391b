using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "ErrorCode", Namespace = "http://schemas.datacontract.org/2004/07/WcfServiceLibrary")]
    public enum ErrorCode : int
    {

        [EnumMemberAttribute()]
        None = 0,

        [EnumMemberAttribute()]
        UnknownError = 1,

        [EnumMemberAttribute()]
        NotFound = 2,

        [EnumMemberAttribute()]
        NotAllowed = 3,

        [EnumMemberAttribute()]
        RequireAuthorization = 4,

        [EnumMemberAttribute()]
        AccountNotFound = 5,

        [EnumMemberAttribute()]
        SetAccessTokenNotCalled = 6,

        [EnumMemberAttribute()]
        TryItAgain = 7,

        [EnumMemberAttribute()]
        InvalidAccount = 8,

        [EnumMemberAttribute()]
        SharingViolation = 9,

        [EnumMemberAttribute()]
        AccessDenied = 10,

        [EnumMemberAttribute()]
        Aborted = 11,

        [EnumMemberAttribute()]
        InvalidPath = 12,

        [EnumMemberAttribute()]
        SizeLimitReached = 13,

        [EnumMemberAttribute()]
        FolderIsNotEmpty = 14,

        [EnumMemberAttribute()]
        StreamError = 15,

        [EnumMemberAttribute()]
        AccountCredentialsInvalid = 16,

        [EnumMemberAttribute()]
        Renamed = 100000,

        [EnumMemberAttribute()]
        RequiredRefresh = 100001,

        [EnumMemberAttribute()]
        ShowBuyButton = 1000003,
    }
}
