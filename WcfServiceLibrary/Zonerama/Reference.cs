namespace WcfServiceLibrary.Zonerama {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SortTabsCustomRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SortTabsCustom", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.SortTabsCustomRequestBody Body;
        
        public SortTabsCustomRequest() {
        }
        
        public SortTabsCustomRequest(WcfServiceLibrary.Zonerama.SortTabsCustomRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SortTabsCustomResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SortTabsCustomResponse", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.SortTabsCustomResponseBody Body;
        
        public SortTabsCustomResponse() {
        }
        
        public SortTabsCustomResponse(WcfServiceLibrary.Zonerama.SortTabsCustomResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class SortTabsCustomResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.SimpleResult SortTabsCustomResult;
        
        public SortTabsCustomResponseBody() {
        }
        
        public SortTabsCustomResponseBody(WcfServiceLibrary.Zonerama.SimpleResult SortTabsCustomResult) {
            this.SortTabsCustomResult = SortTabsCustomResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class SortAlbumsCustomRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int tabId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public WcfServiceLibrary.Zonerama.ArrayOfInt sorted;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool newToEnd;
        
        public SortAlbumsCustomRequestBody() {
        }
        
        public SortAlbumsCustomRequestBody(int tabId, WcfServiceLibrary.Zonerama.ArrayOfInt sorted, bool newToEnd) {
            this.tabId = tabId;
            this.sorted = sorted;
            this.newToEnd = newToEnd;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SortAlbumsByKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SortAlbumsByKey", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.SortAlbumsByKeyRequestBody Body;
        
        public SortAlbumsByKeyRequest() {
        }
        
        public SortAlbumsByKeyRequest(WcfServiceLibrary.Zonerama.SortAlbumsByKeyRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SortAlbumsByKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SortAlbumsByKeyResponse", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.SortAlbumsByKeyResponseBody Body;
        
        public SortAlbumsByKeyResponse() {
        }
        
        public SortAlbumsByKeyResponse(WcfServiceLibrary.Zonerama.SortAlbumsByKeyResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class SortAlbumsByKeyResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.SimpleResult SortAlbumsByKeyResult;
        
        public SortAlbumsByKeyResponseBody() {
        }
        
        public SortAlbumsByKeyResponseBody(WcfServiceLibrary.Zonerama.SimpleResult SortAlbumsByKeyResult) {
            this.SortAlbumsByKeyResult = SortAlbumsByKeyResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SortPhotosCustomRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SortPhotosCustom", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.SortPhotosCustomRequestBody Body;
        
        public SortPhotosCustomRequest() {
        }
        
        public SortPhotosCustomRequest(WcfServiceLibrary.Zonerama.SortPhotosCustomRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class SortPhotosCustomRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int albumId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public WcfServiceLibrary.Zonerama.ArrayOfInt sorted;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool newToEnd;
        
        public SortPhotosCustomRequestBody() {
        }
        
        public SortPhotosCustomRequestBody(int albumId, WcfServiceLibrary.Zonerama.ArrayOfInt sorted, bool newToEnd) {
            this.albumId = albumId;
            this.sorted = sorted;
            this.newToEnd = newToEnd;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SortPhotosCustomResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SortPhotosCustomResponse", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.SortPhotosCustomResponseBody Body;
        
        public SortPhotosCustomResponse() {
        }
        
        public SortPhotosCustomResponse(WcfServiceLibrary.Zonerama.SortPhotosCustomResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class SortPhotosCustomResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.SimpleResult SortPhotosCustomResult;
        
        public SortPhotosCustomResponseBody() {
        }
        
        public SortPhotosCustomResponseBody(WcfServiceLibrary.Zonerama.SimpleResult SortPhotosCustomResult) {
            this.SortPhotosCustomResult = SortPhotosCustomResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SortPhotosByKeyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SortPhotosByKey", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.SortPhotosByKeyRequestBody Body;
        
        public SortPhotosByKeyRequest() {
        }
        
        public SortPhotosByKeyRequest(WcfServiceLibrary.Zonerama.SortPhotosByKeyRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SortPhotosByKeyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SortPhotosByKeyResponse", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.SortPhotosByKeyResponseBody Body;
        
        public SortPhotosByKeyResponse() {
        }
        
        public SortPhotosByKeyResponse(WcfServiceLibrary.Zonerama.SortPhotosByKeyResponseBody Body) {
            this.Body = Body;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class MovePhotosRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.ArrayOfInt photoId;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int albumId;
        
        public MovePhotosRequestBody() {
        }
        
        public MovePhotosRequestBody(WcfServiceLibrary.Zonerama.ArrayOfInt photoId, int albumId) {
            this.photoId = photoId;
            this.albumId = albumId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class MovePhotosResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.SimpleResult MovePhotosResult;
        
        public MovePhotosResponseBody() {
        }
        
        public MovePhotosResponseBody(WcfServiceLibrary.Zonerama.SimpleResult MovePhotosResult) {
            this.MovePhotosResult = MovePhotosResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyPhotosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CopyPhotos", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.CopyPhotosRequestBody Body;
        
        public CopyPhotosRequest() {
        }
        
        public CopyPhotosRequest(WcfServiceLibrary.Zonerama.CopyPhotosRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CopyPhotosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CopyPhotosResponse", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.CopyPhotosResponseBody Body;
        
        public CopyPhotosResponse() {
        }
        
        public CopyPhotosResponse(WcfServiceLibrary.Zonerama.CopyPhotosResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAlbumCoverRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAlbumCover", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.UpdateAlbumCoverRequestBody Body;
        
        public UpdateAlbumCoverRequest() {
        }
        
        public UpdateAlbumCoverRequest(WcfServiceLibrary.Zonerama.UpdateAlbumCoverRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class UpdateAlbumCoverRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int photoId;
        
        public UpdateAlbumCoverRequestBody() {
        }
        
        public UpdateAlbumCoverRequestBody(int photoId) {
            this.photoId = photoId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAlbumCoverResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAlbumCoverResponse", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.UpdateAlbumCoverResponseBody Body;
        
        public UpdateAlbumCoverResponse() {
        }
        
        public UpdateAlbumCoverResponse(WcfServiceLibrary.Zonerama.UpdateAlbumCoverResponseBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class UpdateAlbumCoverResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WcfServiceLibrary.Zonerama.SimpleResult UpdateAlbumCoverResult;
        
        public UpdateAlbumCoverResponseBody() {
        }
        
        public UpdateAlbumCoverResponseBody(WcfServiceLibrary.Zonerama.SimpleResult UpdateAlbumCoverResult) {
            this.UpdateAlbumCoverResult = UpdateAlbumCoverResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdatePhotoStreamRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdatePhotoStream", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.UpdatePhotoStreamRequestBody Body;
        
        public UpdatePhotoStreamRequest() {
        }
        
        public UpdatePhotoStreamRequest(WcfServiceLibrary.Zonerama.UpdatePhotoStreamRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class UpdatePhotoStreamRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int photoId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public byte[] stream;
        
        public UpdatePhotoStreamRequestBody() {
        }
        
        public UpdatePhotoStreamRequestBody(int photoId, byte[] stream) {
            this.photoId = photoId;
            this.stream = stream;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAvatarRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAvatar", Namespace="http://zonerama.com/services/zpsx", Order=0)]
        public WcfServiceLibrary.Zonerama.UpdateAvatarRequestBody Body;
        
        public UpdateAvatarRequest() {
        }
        
        public UpdateAvatarRequest(WcfServiceLibrary.Zonerama.UpdateAvatarRequestBody Body) {
            this.Body = Body;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://zonerama.com/services/zpsx")]
    public partial class UpdateAvatarRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] stream;
        
        public UpdateAvatarRequestBody() {
        }
        
        public UpdateAvatarRequestBody(byte[] stream) {
            this.stream = stream;
        }
    }
}
