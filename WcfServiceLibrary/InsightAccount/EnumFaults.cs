using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace WcfServiceLibrary.InsightAccount
{
    /// <summary>
    /// Enum reference: http://msdn.microsoft.com/en-us/library/Cc264455.aspx
    /// </summary>
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "AccessTokenErrors",
        Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccessTokenErrors
    {
        [EnumMember]
        UNKNOWN,
        [EnumMember]
        INVALID_REQUEST,
        [EnumMember]
        INVALID_CLIENT,
        [EnumMember]
        INVALID_GRANT,
        [EnumMember]
        UNAUTHORIZED_CLIENT,
        [EnumMember]
        ACCESS_DENIED,

        [EnumMember]
        UNSUPPORTED_RESPONSE_TYPE,
        [EnumMember]
        UNSUPPORTED_GRANT_TYPE,

        [EnumMember]
        INVALID_SCOPE,

        [EnumMember]
        SERVER_ERROR,
        [EnumMember]
        TEMPORARILY_UNAVAILABLE,

        [EnumMember]
        INVALID_RESOURCE_OWNER_PASSWORD_CREDENTIALS
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "AccountOperationErrors",
        Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    public enum AccountOperationErrors
    {
        [EnumMember]
        UNKNOWN,
        [EnumMember]
        ACCOUNT_ID_INVALID,
        [EnumMember]
        ACCOUNT_CREDENTIALS_INVALID,
        [EnumMember]
        ACCOUNT_NOT_FOUND,
        [EnumMember]
        ACCOUNT_ALREADY_EXISTS,
        [EnumMember]
        ACCOUNT_NOT_ACTIVE,
        [EnumMember]
        ACCOUNT_INACTIVE,
        [EnumMember]
        ACCOUNT_BLOCKED,
        [EnumMember]
        ACCOUNT_STATE_INVALID,
        [EnumMember]
        SERVICE_USAGE_BLOCKED,
        [EnumMember]
        SERVICE_USAGE_NOT_ACTIVE,
        [EnumMember]
        SERVICE_USAGE_STATE_INVALID,
        [EnumMember]
        DETAIL_INVALID,
        [EnumMember]
        DETAIL_CODE_INVALID,
        [EnumMember]
        DETAIL_VALUE_INVALID,
        [EnumMember]
        DETAIL_VALUE_OUT_OF_RANGE,
        [EnumMember]
        DETAIL_TYPE_UNKNOWN,
        [EnumMember]
        UNIQUE_DETAIL_DUPLICITY,
        [EnumMember]
        LICENSE_NUMBER_INVALID,
        [EnumMember]
        PRODUCT_REG_DATA_INVALID,
        [EnumMember]
        INVOICE_ID_INVALID,
        [EnumMember]
        INVOICE_ASSOCIATION_NOT_FOUND,
        [EnumMember]
        INVOICE_PRINTING_FAILED,
        [EnumMember]
        LICENSE_NOT_ASSIGNABLE,
        [EnumMember]
        ACCOUNTS_NOT_MERGEABLE,
        [EnumMember]
        ORDER_NOT_FOUND,
        [EnumMember]
        POSTCARD_INVALID_PURCHASE,
        [EnumMember]
        POSTCARD_INVALID_COUNT,
        [EnumMember]
        POSTCARD_INVALID_ARGUMENTS,
        [EnumMember]
        POSTCARD_BUNDLE_NOT_FOUND,
        [EnumMember]
        POSTCARD_BUNDLE_SEALED,
        [EnumMember]
        LICENSE_ID_INVALID,
        [EnumMember]
        LICENSE_NOT_ASSIGNED,
        [EnumMember]
        ACTIVATION_CODE_INVALID,
        [EnumMember]
        ACTIVATION_CODE_DESTINATION_ACCOUNT_INVALID,
        [EnumMember]
        INVALID_ARGUMENTS,
        [EnumMember]
        LICENSE_USAGE_ID_INVALID,
        [EnumMember]
        LICENSE_PROPOSAL_ID_INVALID,
        [EnumMember]
        ACTIVATION_CODE_ALREADY_APPLIED,
        [EnumMember]
        ACTIVATION_CODE_REVOKED
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "AccountOperationFlags",
        Namespace = "http://quaretix.com/insight/account/2013/07/v1")]
    [System.Flags]
    public enum AccountOperationFlags
    {
        [EnumMember]
        NONE = 0,

        [EnumMember]
        CREATE_IF_NOT_AVAILABLE = 1,

        [EnumMember]
        CREATE_DORMANT = 2,

        /// <summary>
        /// Informuje posluzbu, ze nema posilat zadne notifikacni emaily (napr. 
        /// users.authenticate.password.recovery.mail.garbedor2)
        /// </summary>
        [EnumMember]
        SUPPRESS_NOTIFICATION = 4,

        /// <summary>
        /// Informs that email address must be confirmed e.g. in case when account
        /// is to be automatically registered upon authentication request
        /// </summary>
        [EnumMember]
        REQUEST_EMAIL_CONFIRMATION = 8
    }
}
