namespace WcfServiceLibrary.ContractTypes {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class ArrayOfServiceUsage {
        
        private ServiceUsage[] serviceUsageField;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceUsage", IsNullable=true)]
        public ServiceUsage[] ServiceUsage {
            get {
                return this.serviceUsageField;
            }
            set {
                this.serviceUsageField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class ArrayOfLink {
        
        private Link[] linkField;
        
        [System.Xml.Serialization.XmlElementAttribute("Link", IsNullable=true)]
        public Link[] Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class ArrayOfPostcard {
        
        private Postcard[] postcardField;
        
        [System.Xml.Serialization.XmlElementAttribute("Postcard", IsNullable=true)]
        public Postcard[] Postcard {
            get {
                return this.postcardField;
            }
            set {
                this.postcardField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class ArrayOfRecipientAddress {
        
        private RecipientAddress[] recipientAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute("RecipientAddress", IsNullable=true)]
        public RecipientAddress[] RecipientAddress {
            get {
                return this.recipientAddressField;
            }
            set {
                this.recipientAddressField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class GetAccessToken {
        
        private string clientIdField;
        
        private GrantTypes grantTypeField;
        
        private bool grantTypeFieldSpecified;
        
        private string zAUsernameField;
        
        private string zAPasswordField;
        
        private string refreshTokenField;
        
        private string scopeField;
        
        private System.Nullable<uint> expiresInField;
        
        private bool expiresInFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        public GrantTypes GrantType {
            get {
                return this.grantTypeField;
            }
            set {
                this.grantTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrantTypeSpecified {
            get {
                return this.grantTypeFieldSpecified;
            }
            set {
                this.grantTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAUsername {
            get {
                return this.zAUsernameField;
            }
            set {
                this.zAUsernameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RefreshToken {
            get {
                return this.refreshTokenField;
            }
            set {
                this.refreshTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Scope {
            get {
                return this.scopeField;
            }
            set {
                this.scopeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> ExpiresIn {
            get {
                return this.expiresInField;
            }
            set {
                this.expiresInField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiresInSpecified {
            get {
                return this.expiresInFieldSpecified;
            }
            set {
                this.expiresInFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class GetAccessTokenResponse {
        
        private AccessTokenResponse getAccessTokenResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccessTokenResponse GetAccessTokenResult {
            get {
                return this.getAccessTokenResultField;
            }
            set {
                this.getAccessTokenResultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class CreateAccount {
        
        private string zAEmailField;
        
        private string languageField;
        
        private AccountOperationFlags flagsField;
        
        private bool flagsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public AccountOperationFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlagsSpecified {
            get {
                return this.flagsFieldSpecified;
            }
            set {
                this.flagsFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class CreateAccountResponse {
        
        private AccountResponse createAccountResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountResponse CreateAccountResult {
            get {
                return this.createAccountResultField;
            }
            set {
                this.createAccountResultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class Authenticate {
        
        private System.Nullable<ulong> zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private AuthenticationFlags flagsField;
        
        private bool flagsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public AuthenticationFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlagsSpecified {
            get {
                return this.flagsFieldSpecified;
            }
            set {
                this.flagsFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class AuthenticateResponse {
        
        private AccountResponse authenticateResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountResponse AuthenticateResult {
            get {
                return this.authenticateResultField;
            }
            set {
                this.authenticateResultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class ResetPassword {
        
        private System.Nullable<ulong> zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private string newPasswordField;
        
        private AccountOperationFlags flagsField;
        
        private bool flagsFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NewPassword {
            get {
                return this.newPasswordField;
            }
            set {
                this.newPasswordField = value;
            }
        }
        
        public AccountOperationFlags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlagsSpecified {
            get {
                return this.flagsFieldSpecified;
            }
            set {
                this.flagsFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class ResetPasswordResponse {
        
        private AccountResponse resetPasswordResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountResponse ResetPasswordResult {
            get {
                return this.resetPasswordResultField;
            }
            set {
                this.resetPasswordResultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class UpdateServiceUsage {
        
        private System.Nullable<ulong> zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private Services serviceField;
        
        private bool serviceFieldSpecified;
        
        private ServiceUsageStates serviceUsageStateField;
        
        private bool serviceUsageStateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        public Services Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceSpecified {
            get {
                return this.serviceFieldSpecified;
            }
            set {
                this.serviceFieldSpecified = value;
            }
        }
        
        public ServiceUsageStates ServiceUsageState {
            get {
                return this.serviceUsageStateField;
            }
            set {
                this.serviceUsageStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceUsageStateSpecified {
            get {
                return this.serviceUsageStateFieldSpecified;
            }
            set {
                this.serviceUsageStateFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class UpdateServiceUsageResponse {
        
        private AccountResponse updateServiceUsageResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountResponse UpdateServiceUsageResult {
            get {
                return this.updateServiceUsageResultField;
            }
            set {
                this.updateServiceUsageResultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class GetServiceUsageState {
        
        private System.Nullable<ulong> zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailZAIDField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private System.Nullable<Services> serviceField;
        
        private bool serviceFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmailZAID {
            get {
                return this.zAEmailZAIDField;
            }
            set {
                this.zAEmailZAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Services> Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceSpecified {
            get {
                return this.serviceFieldSpecified;
            }
            set {
                this.serviceFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class GetServiceUsageStateResponse {
        
        private ServiceUsagesResponse getServiceUsageStateResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceUsagesResponse GetServiceUsageStateResult {
            get {
                return this.getServiceUsageStateResultField;
            }
            set {
                this.getServiceUsageStateResultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class UpdateDetails {
        
        private System.Nullable<ulong> zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private AccountDetail[] detailsField;
        
        private bool allowPartialUpdateField;
        
        private bool allowPartialUpdateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
        public AccountDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        public bool AllowPartialUpdate {
            get {
                return this.allowPartialUpdateField;
            }
            set {
                this.allowPartialUpdateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllowPartialUpdateSpecified {
            get {
                return this.allowPartialUpdateFieldSpecified;
            }
            set {
                this.allowPartialUpdateFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class UpdateDetailsResponse {
        
        private AccountDetailsResponse updateDetailsResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountDetailsResponse UpdateDetailsResult {
            get {
                return this.updateDetailsResultField;
            }
            set {
                this.updateDetailsResultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class UpdateDetail {
        
        private System.Nullable<ulong> zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private AccountDetail detailField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountDetail Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class UpdateDetailResponse {
        
        private AccountResponse updateDetailResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountResponse UpdateDetailResult {
            get {
                return this.updateDetailResultField;
            }
            set {
                this.updateDetailResultField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class GetDetails {
        
        private System.Nullable<ulong> zAIDField;
        
        private bool zAIDFieldSpecified;
        
        private string zAEmailField;
        
        private string zAPasswordField;
        
        private string languageField;
        
        private System.Nullable<Services> serviceField;
        
        private bool serviceFieldSpecified;
        
        private string detailCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ulong> ZAID {
            get {
                return this.zAIDField;
            }
            set {
                this.zAIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZAIDSpecified {
            get {
                return this.zAIDFieldSpecified;
            }
            set {
                this.zAIDFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAEmail {
            get {
                return this.zAEmailField;
            }
            set {
                this.zAEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ZAPassword {
            get {
                return this.zAPasswordField;
            }
            set {
                this.zAPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<Services> Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceSpecified {
            get {
                return this.serviceFieldSpecified;
            }
            set {
                this.serviceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DetailCode {
            get {
                return this.detailCodeField;
            }
            set {
                this.detailCodeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://quaretix.com/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/account/2013/07/v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.SerializableAttribute()]
    public class GetDetailsResponse {
        
        private AccountDetailsResponse getDetailsResultField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountDetailsResponse GetDetailsResult {
            get {
                return this.getDetailsResultField;
            }
            set {
                this.getDetailsResultField = value;
            }
        }
    }
}
