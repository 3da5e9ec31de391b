using System;

namespace WcfServiceLibrary.ContractTypes
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class InvoiceFileResponse : AccountResponse {

        private byte[] invoiceFileField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, DataType="base64Binary")]
        public byte[] InvoiceFile {
            get {
                return this.invoiceFileField;
            }
            set {
                this.invoiceFileField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class ServiceUsagesResponse : AccountResponse {

        private ServiceUsage[] serviceUsagesField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ServiceUsage[] ServiceUsages {
            get {
                return this.serviceUsagesField;
            }
            set {
                this.serviceUsagesField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class AccountOrdersResponse : AccountResponse {

        private Order[] ordersField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Order[] Orders {
            get {
                return this.ordersField;
            }
            set {
                this.ordersField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class NotificationsResponse : AccountResponse {

        private Notification[] notificationsField;

        private uint updateIntervalField;

        private bool updateIntervalFieldSpecified;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Notification[] Notifications {
            get {
                return this.notificationsField;
            }
            set {
                this.notificationsField = value;
            }
        }

        public uint UpdateInterval {
            get {
                return this.updateIntervalField;
            }
            set {
                this.updateIntervalField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdateIntervalSpecified {
            get {
                return this.updateIntervalFieldSpecified;
            }
            set {
                this.updateIntervalFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class MailingListSubscriptionsResponse : AccountResponse {

        private string languageField;

        private MailingListSubscription[] subscriptionsField;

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
        public MailingListSubscription[] Subscriptions {
            get {
                return this.subscriptionsField;
            }
            set {
                this.subscriptionsField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class AccountLicensesResponse : AccountResponse {

        private License[] licensesField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public License[] Licenses {
            get {
                return this.licensesField;
            }
            set {
                this.licensesField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class AccountAvatarResponse : AccountResponse {

        private AccountAvatar avatarField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public AccountAvatar Avatar {
            get {
                return this.avatarField;
            }
            set {
                this.avatarField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class LicenseUsagesResponse : AccountResponse {

        private LicenseUsage[] licenseUsagesField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public LicenseUsage[] LicenseUsages {
            get {
                return this.licenseUsagesField;
            }
            set {
                this.licenseUsagesField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class AccountDetailsResponse : AccountResponse {

        private AccountDetail[] detailsField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public AccountDetail[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class PostcardResponse : AccountResponse {
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://quaretix.com/insight/account/2013/07/v1", IsNullable=true)]
    public class AccessTokenResponse : Response {

        private string accessTokenField;

        private QuaretixAccount accountField;

        private System.Nullable<AccountOperationErrors> accountOperationErrorField;

        private bool accountOperationErrorFieldSpecified;

        private System.Nullable<AccessTokenErrors> errorField;

        private bool errorFieldSpecified;

        private string errorDescriptionField;

        private uint expiresInField;

        private bool expiresInFieldSpecified;

        private string refreshTokenField;

        private string scopeField;

        private TokenTypes tokenTypeField;

        private bool tokenTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccessToken {
            get {
                return this.accessTokenField;
            }
            set {
                this.accessTokenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public QuaretixAccount Account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<AccountOperationErrors> AccountOperationError {
            get {
                return this.accountOperationErrorField;
            }
            set {
                this.accountOperationErrorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountOperationErrorSpecified {
            get {
                return this.accountOperationErrorFieldSpecified;
            }
            set {
                this.accountOperationErrorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<AccessTokenErrors> Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ErrorSpecified {
            get {
                return this.errorFieldSpecified;
            }
            set {
                this.errorFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
            }
        }

        public uint ExpiresIn {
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

        public TokenTypes TokenType {
            get {
                return this.tokenTypeField;
            }
            set {
                this.tokenTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TokenTypeSpecified {
            get {
                return this.tokenTypeFieldSpecified;
            }
            set {
                this.tokenTypeFieldSpecified = value;
            }
        }
    }
}

namespace WcfServiceLibrary.Cloud
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class ResponseOfstring {

        private Error errorField;

        private string objectField;

        private Error warningField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Error Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Error Warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class ResponseOfArrayOfItemdAgBPl0t {

        private Error errorField;

        private Item[] objectField;

        private Error warningField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Error Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public Item[] Object {
            get {
                return this.objectField;
            }
            set {
                this.objectField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Error Warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class Item {

        private System.DateTime changedField;

        private bool changedFieldSpecified;

        private System.DateTime createdField;

        private bool createdFieldSpecified;

        private bool enableIndexField;

        private bool enableIndexFieldSpecified;

        private ItemFileData fileField;

        private ItemFolderData folderField;

        private string idField;

        private ItemImageData imageField;

        private bool isDeletedField;

        private bool isDeletedFieldSpecified;

        private bool isOwnedField;

        private bool isOwnedFieldSpecified;

        private System.Nullable<long> maxSizeField;

        private bool maxSizeFieldSpecified;

        private string nameField;

        private string parentIdField;

        private Security securityField;

        private long sizeField;

        private bool sizeFieldSpecified;

        private ItemType typeField;

        private bool typeFieldSpecified;

        private long versionField;

        private bool versionFieldSpecified;

        private Video videoField;

        public System.DateTime Changed {
            get {
                return this.changedField;
            }
            set {
                this.changedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangedSpecified {
            get {
                return this.changedFieldSpecified;
            }
            set {
                this.changedFieldSpecified = value;
            }
        }

        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreatedSpecified {
            get {
                return this.createdFieldSpecified;
            }
            set {
                this.createdFieldSpecified = value;
            }
        }

        public bool EnableIndex {
            get {
                return this.enableIndexField;
            }
            set {
                this.enableIndexField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnableIndexSpecified {
            get {
                return this.enableIndexFieldSpecified;
            }
            set {
                this.enableIndexFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemFileData File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemFolderData Folder {
            get {
                return this.folderField;
            }
            set {
                this.folderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemImageData Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }

        public bool IsDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDeletedSpecified {
            get {
                return this.isDeletedFieldSpecified;
            }
            set {
                this.isDeletedFieldSpecified = value;
            }
        }

        public bool IsOwned {
            get {
                return this.isOwnedField;
            }
            set {
                this.isOwnedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOwnedSpecified {
            get {
                return this.isOwnedFieldSpecified;
            }
            set {
                this.isOwnedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> MaxSize {
            get {
                return this.maxSizeField;
            }
            set {
                this.maxSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxSizeSpecified {
            get {
                return this.maxSizeFieldSpecified;
            }
            set {
                this.maxSizeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Security Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }

        public long Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }

        public ItemType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }

        public long Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VersionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Video Video {
            get {
                return this.videoField;
            }
            set {
                this.videoField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Item.FileData", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute("Item.FileData", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class ItemFileData {

        private ItemAltStream[] altStreamsField;

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public ItemAltStream[] AltStreams {
            get {
                return this.altStreamsField;
            }
            set {
                this.altStreamsField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Item.AltStream", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute("Item.AltStream", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class ItemAltStream {

        private string nameField;

        private long sizeField;

        private bool sizeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public long Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Item.FolderData", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute("Item.FolderData", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class ItemFolderData {

        private long filesField;

        private bool filesFieldSpecified;

        private long foldersField;

        private bool foldersFieldSpecified;

        private bool isShareField;

        private bool isShareFieldSpecified;

        private bool isSharedField;

        private bool isSharedFieldSpecified;

        private bool isTrialField;

        private bool isTrialFieldSpecified;

        private bool sharingIsEnableField;

        private bool sharingIsEnableFieldSpecified;

        private FolderType typeField;

        private bool typeFieldSpecified;

        public long Files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FilesSpecified {
            get {
                return this.filesFieldSpecified;
            }
            set {
                this.filesFieldSpecified = value;
            }
        }

        public long Folders {
            get {
                return this.foldersField;
            }
            set {
                this.foldersField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FoldersSpecified {
            get {
                return this.foldersFieldSpecified;
            }
            set {
                this.foldersFieldSpecified = value;
            }
        }

        public bool IsShare {
            get {
                return this.isShareField;
            }
            set {
                this.isShareField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsShareSpecified {
            get {
                return this.isShareFieldSpecified;
            }
            set {
                this.isShareFieldSpecified = value;
            }
        }

        public bool IsShared {
            get {
                return this.isSharedField;
            }
            set {
                this.isSharedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSharedSpecified {
            get {
                return this.isSharedFieldSpecified;
            }
            set {
                this.isSharedFieldSpecified = value;
            }
        }

        public bool IsTrial {
            get {
                return this.isTrialField;
            }
            set {
                this.isTrialField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTrialSpecified {
            get {
                return this.isTrialFieldSpecified;
            }
            set {
                this.isTrialFieldSpecified = value;
            }
        }

        public bool SharingIsEnable {
            get {
                return this.sharingIsEnableField;
            }
            set {
                this.sharingIsEnableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SharingIsEnableSpecified {
            get {
                return this.sharingIsEnableFieldSpecified;
            }
            set {
                this.sharingIsEnableFieldSpecified = value;
            }
        }

        public FolderType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Item.ImageData", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute("Item.ImageData", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class ItemImageData {

        private int heightField;

        private bool heightFieldSpecified;

        private int widthField;

        private bool widthFieldSpecified;

        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }

        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class Security {

        private bool deleteField;

        private bool deleteFieldSpecified;

        private bool readField;

        private bool readFieldSpecified;

        private bool writeField;

        private bool writeFieldSpecified;

        public bool Delete {
            get {
                return this.deleteField;
            }
            set {
                this.deleteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeleteSpecified {
            get {
                return this.deleteFieldSpecified;
            }
            set {
                this.deleteFieldSpecified = value;
            }
        }

        public bool Read {
            get {
                return this.readField;
            }
            set {
                this.readField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReadSpecified {
            get {
                return this.readFieldSpecified;
            }
            set {
                this.readFieldSpecified = value;
            }
        }

        public bool Write {
            get {
                return this.writeField;
            }
            set {
                this.writeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WriteSpecified {
            get {
                return this.writeFieldSpecified;
            }
            set {
                this.writeFieldSpecified = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class Video {

        private System.TimeSpan lengthField;

        private VideoState statusField;

        private bool statusFieldSpecified;

        private VideoStream[] streamsField;

        public System.TimeSpan Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }

        public VideoState Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public VideoStream[] Streams {
            get {
                return this.streamsField;
            }
            set {
                this.streamsField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("Video.Stream", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute("Video.Stream", Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class VideoStream {

        private int heightField;

        private bool heightFieldSpecified;

        private long sizeField;

        private bool sizeFieldSpecified;

        private int widthField;

        private bool widthFieldSpecified;

        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }

        public long Size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SizeSpecified {
            get {
                return this.sizeFieldSpecified;
            }
            set {
                this.sizeFieldSpecified = value;
            }
        }

        public int Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }
}
