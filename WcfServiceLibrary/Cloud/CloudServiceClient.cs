using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using WcfServiceLibrary;
using WcfServiceLibrary.Cloud;

namespace WcfServiceLibrary.Cloud
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ErrorCode", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum ErrorCode
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownError,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAllowed,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountNotFound,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SizeLimitReached,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessDenied,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidParams,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnauthorizedAccess,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlreadyExists,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidToken,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LevelLimitReached,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPath,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FolderIsNotEmpty,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VersionMismatch,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountCredentialsInvalid,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uncomplete = 1000001,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MovedToBin,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShowBuyButton,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "FolderType", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum FolderType
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Root,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bin,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Top,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TopBin
    }
    /// <summary>
    /// Aplikacia ktora komunikuje vzdialenou api (podla toho ci pise zo quaretix producs alebo pixel)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AppCode", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum AppCode
    {
        /// <summary>
        /// Neznama (debug) Aplikacia
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debug = -1,
        /// <summary>
        /// Quaretix Photo Studio
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Garbedor = 1,
        /// <summary>
        /// Quaretix Photo Studio Android
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Android = 2,
        /// <summary>
        /// Webova Aplikacia
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Web = 3,
        /// <summary>
        /// Quaretix Cloud WebDav Server (vymyselny,nepouziva sa, nestava sa)
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WebDav = 4,
        /// <summary>
        /// Quaretix Cloud App
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cloud = 5,
        /// <summary>
        /// Messenger
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Messenger = 6,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "TransType", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum TransType
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Optimistic,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pessimistic
    }
    /// <summary>
    /// Generalized type of file.
    /// </summary>
    [Flags]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ItemType", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
    public enum ItemType
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        All = -1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Folder = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        File = 2,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RotateFlipType", Namespace = "http://schemas.datacontract.org/2004/07/System.Drawing")]
    public enum RotateFlipType
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipNone = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipNone = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipNone = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipNone = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipX = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipX = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipX = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipX = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipY = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipY = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipY = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipY = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RotateNoneFlipXY = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate90FlipXY = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate180FlipXY = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rotate270FlipXY = 1,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Video.State", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
    public enum VideoState
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InQueue = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Ready = 3,
    }



    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "Cloud.IApi")]
    public interface IApi
    {
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetConfig", ReplyAction = "http://tempuri.org/IApi/GetConfigResponse")]
        WcfServiceLibrary.Cloud.ResponseOfCloudConfigdAgBPl0t GetConfig(string zaToken, WcfServiceLibrary.Cloud.AppCode appCode, double appVersion, string deviceId, string culture);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetConfig", ReplyAction = "http://tempuri.org/IApi/GetConfigResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfCloudConfigdAgBPl0t> GetConfigAsync(string zaToken, WcfServiceLibrary.Cloud.AppCode appCode, double appVersion, string deviceId, string culture);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/CreateFolder", ReplyAction = "http://tempuri.org/IApi/CreateFolderResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t CreateFolder(string token, string[] parent, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/CreateFolder", ReplyAction = "http://tempuri.org/IApi/CreateFolderResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> CreateFolderAsync(string token, string[] parent, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Delete", ReplyAction = "http://tempuri.org/IApi/DeleteResponse")]
        WcfServiceLibrary.Cloud.EmptyResponse Delete(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Delete", ReplyAction = "http://tempuri.org/IApi/DeleteResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.EmptyResponse> DeleteAsync(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Restore", ReplyAction = "http://tempuri.org/IApi/RestoreResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Restore(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Restore", ReplyAction = "http://tempuri.org/IApi/RestoreResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> RestoreAsync(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/DeleteAltStream", ReplyAction = "http://tempuri.org/IApi/DeleteAltStreamResponse")]
        WcfServiceLibrary.Cloud.EmptyResponse DeleteAltStream(string token, string[] path, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/DeleteAltStream", ReplyAction = "http://tempuri.org/IApi/DeleteAltStreamResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.EmptyResponse> DeleteAltStreamAsync(string token, string[] path, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/DeleteAllStreams", ReplyAction = "http://tempuri.org/IApi/DeleteAllStreamsResponse")]
        WcfServiceLibrary.Cloud.EmptyResponse DeleteAllStreams(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/DeleteAllStreams", ReplyAction = "http://tempuri.org/IApi/DeleteAllStreamsResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.EmptyResponse> DeleteAllStreamsAsync(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Move", ReplyAction = "http://tempuri.org/IApi/MoveResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Move(string token, string[] src, string[] dst);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Move", ReplyAction = "http://tempuri.org/IApi/MoveResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> MoveAsync(string token, string[] src, string[] dst);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Copy", ReplyAction = "http://tempuri.org/IApi/CopyResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Copy(string token, string[] src, string[] dst);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Copy", ReplyAction = "http://tempuri.org/IApi/CopyResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> CopyAsync(string token, string[] src, string[] dst);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Rename", ReplyAction = "http://tempuri.org/IApi/RenameResponse")]
        WcfServiceLibrary.Cloud.EmptyResponse Rename(string token, string[] path, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Rename", ReplyAction = "http://tempuri.org/IApi/RenameResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.EmptyResponse> RenameAsync(string token, string[] path, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetAccount", ReplyAction = "http://tempuri.org/IApi/GetAccountResponse")]
        WcfServiceLibrary.Cloud.ResponseOfAccountdAgBPl0t GetAccount(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetAccount", ReplyAction = "http://tempuri.org/IApi/GetAccountResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfAccountdAgBPl0t> GetAccountAsync(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetRoot", ReplyAction = "http://tempuri.org/IApi/GetRootResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t GetRoot(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetRoot", ReplyAction = "http://tempuri.org/IApi/GetRootResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> GetRootAsync(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetBin", ReplyAction = "http://tempuri.org/IApi/GetBinResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t GetBin(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetBin", ReplyAction = "http://tempuri.org/IApi/GetBinResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> GetBinAsync(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Get", ReplyAction = "http://tempuri.org/IApi/GetResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t Get(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Get", ReplyAction = "http://tempuri.org/IApi/GetResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> GetAsync(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Enum", ReplyAction = "http://tempuri.org/IApi/EnumResponse")]
        WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t Enum(string token, string[] path, WcfServiceLibrary.Cloud.ItemType filter);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Enum", ReplyAction = "http://tempuri.org/IApi/EnumResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t> EnumAsync(string token, string[] path, WcfServiceLibrary.Cloud.ItemType filter);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Find", ReplyAction = "http://tempuri.org/IApi/FindResponse")]
        WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t Find(string token, string[] path, string name, WcfServiceLibrary.Cloud.ItemType filter);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Find", ReplyAction = "http://tempuri.org/IApi/FindResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfArrayOfItemdAgBPl0t> FindAsync(string token, string[] path, string name, WcfServiceLibrary.Cloud.ItemType filter);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/CreateFile", ReplyAction = "http://tempuri.org/IApi/CreateFileResponse")]
        WcfServiceLibrary.Cloud.ResponseOfstring CreateFile(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/CreateFile", ReplyAction = "http://tempuri.org/IApi/CreateFileResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfstring> CreateFileAsync(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/UpdateMetadata", ReplyAction = "http://tempuri.org/IApi/UpdateMetadataResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t UpdateMetadata(string token, string[] path, string name, string jsonValue);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/UpdateMetadata", ReplyAction = "http://tempuri.org/IApi/UpdateMetadataResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> UpdateMetadataAsync(string token, string[] path, string name, string jsonValue);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetMetadata", ReplyAction = "http://tempuri.org/IApi/GetMetadataResponse")]
        WcfServiceLibrary.Cloud.ResponseOfstring GetMetadata(string token, string[] path, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/GetMetadata", ReplyAction = "http://tempuri.org/IApi/GetMetadataResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfstring> GetMetadataAsync(string token, string[] path, string name);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/DeleteImage", ReplyAction = "http://tempuri.org/IApi/DeleteImageResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t DeleteImage(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/DeleteImage", ReplyAction = "http://tempuri.org/IApi/DeleteImageResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> DeleteImageAsync(string token, string[] path);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/UpdateImage", ReplyAction = "http://tempuri.org/IApi/UpdateImageResponse")]
        WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t UpdateImage(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/UpdateImage", ReplyAction = "http://tempuri.org/IApi/UpdateImageResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.ResponseOfItemdAgBPl0t> UpdateImageAsync(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/BeginTrans", ReplyAction = "http://tempuri.org/IApi/BeginTransResponse")]
        WcfServiceLibrary.Cloud.EmptyResponse BeginTrans(string token, WcfServiceLibrary.Cloud.TransType type);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/BeginTrans", ReplyAction = "http://tempuri.org/IApi/BeginTransResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.EmptyResponse> BeginTransAsync(string token, WcfServiceLibrary.Cloud.TransType type);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Rollback", ReplyAction = "http://tempuri.org/IApi/RollbackResponse")]
        WcfServiceLibrary.Cloud.EmptyResponse Rollback(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Rollback", ReplyAction = "http://tempuri.org/IApi/RollbackResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.EmptyResponse> RollbackAsync(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Commit", ReplyAction = "http://tempuri.org/IApi/CommitResponse")]
        WcfServiceLibrary.Cloud.EmptyResponse Commit(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/Commit", ReplyAction = "http://tempuri.org/IApi/CommitResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.EmptyResponse> CommitAsync(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/OnClose", ReplyAction = "http://tempuri.org/IApi/OnCloseResponse")]
        WcfServiceLibrary.Cloud.EmptyResponse OnClose(string token);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/IApi/OnClose", ReplyAction = "http://tempuri.org/IApi/OnCloseResponse")]
        System.Threading.Tasks.Task<WcfServiceLibrary.Cloud.EmptyResponse> OnCloseAsync(string token);
    }
}
