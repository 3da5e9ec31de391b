namespace WcfServiceLibrary.Zonerama {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SimpleResult", Namespace="http://zonerama.com/services/zpsx")]
    [System.SerializableAttribute()]
    public partial class SimpleResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfInt", Namespace="http://zonerama.com/services/zpsx", ItemName="int")]
    [System.SerializableAttribute()]
    public class ArrayOfInt : System.Collections.Generic.List<int> {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class SortTabsCustomRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.ArrayOfInt sorted;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool newToEnd;
        
        public SortTabsCustomRequestBody() {
        }
        
        public SortTabsCustomRequestBody(WcfServiceLibrary.Zonerama.ArrayOfInt sorted, bool newToEnd) {
            this.sorted = sorted;
            this.newToEnd = newToEnd;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class SortAlbumsByKeyRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int tabId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string key;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool desc;
        
        public SortAlbumsByKeyRequestBody() {
        }
        
        public SortAlbumsByKeyRequestBody(int tabId, string key, bool desc) {
            this.tabId = tabId;
            this.key = key;
            this.desc = desc;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class SortPhotosByKeyRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int albumId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string key;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool desc;
        
        public SortPhotosByKeyRequestBody() {
        }
        
        public SortPhotosByKeyRequestBody(int albumId, string key, bool desc) {
            this.albumId = albumId;
            this.key = key;
            this.desc = desc;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class SortPhotosByKeyResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.SimpleResult SortPhotosByKeyResult;
        
        public SortPhotosByKeyResponseBody() {
        }
        
        public SortPhotosByKeyResponseBody(WcfServiceLibrary.Zonerama.SimpleResult SortPhotosByKeyResult) {
            this.SortPhotosByKeyResult = SortPhotosByKeyResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class CopyPhotosRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.ArrayOfInt photoId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int albumId;
        
        public CopyPhotosRequestBody() {
        }
        
        public CopyPhotosRequestBody(WcfServiceLibrary.Zonerama.ArrayOfInt photoId, int albumId) {
            this.photoId = photoId;
            this.albumId = albumId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class CopyPhotosResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.SimpleResult CopyPhotosResult;
        
        public CopyPhotosResponseBody() {
        }
        
        public CopyPhotosResponseBody(WcfServiceLibrary.Zonerama.SimpleResult CopyPhotosResult) {
            this.CopyPhotosResult = CopyPhotosResult;
        }
    }
}
