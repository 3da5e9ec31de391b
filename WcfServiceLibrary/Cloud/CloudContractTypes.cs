using System;

namespace WcfServiceLibrary.Cloud
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class Error {

        private ErrorCode codeField;

        private string messageField;

        public ErrorCode Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class EmptyResponse {

        private Error errorField;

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
    public class ResponseOfItemdAgBPl0t {

        private Error errorField;

        private Item objectField;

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
        public Item Object {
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
    public class ResponseOfAccountdAgBPl0t {

        private Error errorField;

        private Account objectField;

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
        public Account Object {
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
    public class ResponseOfCloudConfigdAgBPl0t {

        private Error errorField;

        private CloudConfig objectField;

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
        public CloudConfig Object {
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
    public class Account {

        private Item rootField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Item Root {
            get {
                return this.rootField;
            }
            set {
                this.rootField = value;
            }
        }
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "4.7.2053.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.datacontract.org/2004/07/CloudWeb.Garbedor.v1.Services", IsNullable=true)]
    public class CloudConfig {

        private string activateCloudUrlField;

        private string createFileUrlField;

        private string imageUrlField;

        private string serviceUrlField;

        private string streamUrlField;

        private string tokenField;

        private string updateFileStreamUrlField;

        private string updateImageUrlField;

        private string videoStreamUrlField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ActivateCloudUrl {
            get {
                return this.activateCloudUrlField;
            }
            set {
                this.activateCloudUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CreateFileUrl {
            get {
                return this.createFileUrlField;
            }
            set {
                this.createFileUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ImageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServiceUrl {
            get {
                return this.serviceUrlField;
            }
            set {
                this.serviceUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StreamUrl {
            get {
                return this.streamUrlField;
            }
            set {
                this.streamUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateFileStreamUrl {
            get {
                return this.updateFileStreamUrlField;
            }
            set {
                this.updateFileStreamUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UpdateImageUrl {
            get {
                return this.updateImageUrlField;
            }
            set {
                this.updateImageUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VideoStreamUrl {
            get {
                return this.videoStreamUrlField;
            }
            set {
                this.videoStreamUrlField = value;
            }
        }
    }
}
