/*
 * Declares two parallel interfaces of item operations on paths given as string arrays. IService is
 * a plain interface that passes content as Stream values and exposes a Transaction property.
 * IWcfApiService is the WCF contract: it moves content as byte arrays, named pipes or file paths,
 * and adds session calls such as Init, Ping, Timeout and SetOfflineMode. Both offer the item verbs
 * Get, Enum, Find, Move, Copy, metadata and image calls, along with BeginTrans, Commit and
 * Rollback.
 */
using System;
using System.IO;
using System.ServiceModel;

namespace WcfServiceLibrary
{
    /// <summary>
    /// Has no ServiceContract attribute, so WCF cannot expose it as an endpoint contract. Unlike
    /// the contract below, it carries content as Stream and its CallCustomOp takes a ChangeList.
    /// </summary>
    public interface IService
    {
        /// <summary>
        /// Vrati true ak je servis platny
        /// </summary>
        bool IsValid();
        Response<Item> Get(string[] path);
        Response<Item[]> Enum(string[] path, ItemType filter);
        Response<Item[]> Find(string[] path, string name, ItemType filter);
        Response<Item> CreateFolder(string[] path, string name);
        Response<Item> CreateFile(string[] path, string name, Stream stream);
        Response Delete(string[] path);
        Response SortCustom(string[] path, string[] id);
        Response SortByKey(string[] path, string key, bool descOrNewToBegin);
        Response Rename(string[] path, string name);
        Response UpdateFileStream(string[] path, Stream stream, string name);
        Response<Stream> GetFileStream(string[] path, string name);
        Response<Stream> GetImage(string[] path, int width, int height);
        Response UpdateImage(string[] path, Stream stream);
        /// <summary>
        /// Overload picked by argument types: the Stream version returns a bare Response, while
        /// this one takes System.Drawing.RotateFlipType, not the Cloud enum of the same name, and
        /// returns Response&lt;Item&gt;.
        /// </summary>
        Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb);
        Response OnError(Exception error, string[] path);
        Response CallCustomOp(string[] path, string name, ChangeList changes);
        Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly);
        Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly);
        Response<Item> Move(string[] src, string[] dst);
        Response<Item> Copy(string[] src, string[] dst);
        Response DeleteAltStream(string[] path, string name);
        Response DeleteAllStreams(string[] path);
        Response UpdateMetadata(string[] path, string name, string jsonValue);
        Response<string> GetMetadata(string[] path, string name);
        Response<string> GetVideoStreamUrl(string[] path, int height);
        Response DeleteImage(string[] path);
        Response BeginTrans(TransType type);
        Response Rollback();
        Response Commit();
        /// <summary>
        /// Nullable, so an implementation can report that no transaction type is set. The
        /// transaction calls above take no path, unlike their IWcfApiService counterparts.
        /// </summary>
        TransType? Transaction { get; }
        void OnClose();
    }

    /// <summary>
    /// SessionMode.Required makes every call from one client channel run in one session. A binding
    /// that cannot provide sessions fails when the service opens.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IWcfApiService
    {
        [OperationContract]
        void RefreshAuthorization();

        /// <summary>
        /// One-way, so the client gets no reply and no fault back, and cannot tell whether the ping
        /// was handled.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void Ping();

        [OperationContract]
        Response<Change[]> GetChanges(string[] path, long time, ItemType filter);

        [OperationContract]
        Response<Item> Get(string[] path);

        [OperationContract]
        Response<Item[]> Enum(string[] path, ItemType filter);

        [OperationContract]
        Response<Item[]> Find(string[] path, string name, ItemType filter);

        [OperationContract]
        Response<Item> CreateFolder(string[] path, string name);

        /// <summary>
        /// The whole content travels as one byte array inside the message, so its size counts
        /// against the binding's message size limits.
        /// </summary>
        [OperationContract]
        Response<Item> CreateFile(string[] path, string name, byte[] bytes);

        [OperationContract]
        Response Delete(string[] path);

        [OperationContract]
        Response SortByKey(string[] path, string key, bool descOrNewToBegin);

        [OperationContract]
        Response SortCustom(string[] path, string[] id);

        [OperationContract]
        Response Rename(string[] path, string name);

        [OperationContract]
        Response UpdateFileStream(string[] path, byte[] bytes, string streamName);

        [OperationContract]
        Response<byte[]> GetFileStream(string[] path, string name);

        [OperationContract]
        Response<byte[]> GetImage(string[] path, int maxWidth, int maxHeight);

        /// <summary>
        /// Takes no ChangeList, unlike IService.CallCustomOp.
        /// </summary>
        [OperationContract]
        Response CallCustomOp(string[] path, string name);

        [OperationContract]
        void RemoveFromCache(string[] path);

        [OperationContract]
        void OpenConsole();

        /// <summary>
        /// The Pipe_ calls exchange a pipe name instead of bytes. Pipe_GetImage and
        /// Pipe_GetFileStream return a string where their byte-array forms return the data.
        /// </summary>
        [OperationContract]
        Response<string> Pipe_GetImage(string[] path, int maxWidth, int maxHeight);

        [OperationContract]
        Response Pipe_UpdateImage(string[] path, string pipeName);

        [OperationContract]
        Response<Item> Pipe_CreateFile(string[] path, string name, string pipeName);

        [OperationContract]
        Response Pipe_UpdateFileStream(string[] path, string pipeName, string streamName);

        [OperationContract]
        Response<string> Pipe_GetFileStream(string[] path, string name);

        /// <summary>
        /// The File_ calls pass a file path in place of content and return the resulting Item.
        /// </summary>
        [OperationContract]
        Response<Item> File_CreateFile(string[] path, string name, string filePath);

        [OperationContract]
        Response<Item> File_UpdateFileStream(string[] path, string filePath, string streamName);

        [OperationContract]
        Response DeleteAltStream(string[] path, string name);

        [OperationContract]
        Response UpdateMetadata(string[] path, string name, string jsonValue);

        [OperationContract]
        Response<string> GetMetadata(string[] path, string name);

        [OperationContract]
        Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly);

        [OperationContract]
        Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly);

        [OperationContract]
        Response<Item> Move(string[] src, string[] dst);

        [OperationContract]
        Response<Item> Copy(string[] src, string[] dst);

        [OperationContract]
        Response Timeout(int timeout);

        [OperationContract]
        Response<byte[]> GetIconStream(string id);

        [OperationContract]
        Response DeleteAllStreams(string[] path);

        [OperationContract]
        Response DeleteImage(string[] path);

        /// <summary>
        /// Unlike IService.BeginTrans, these transaction calls take a path, and TransType here is
        /// WcfServiceLibrary.TransType, not the Cloud enum.
        /// </summary>
        [OperationContract]
        Response BeginTrans(string[] path, TransType type);

        [OperationContract]
        Response Rollback(string[] path);

        [OperationContract]
        Response Commit(string[] path);

        [OperationContract]
        Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb);

        [OperationContract]
        Response Init(string culture, string accessToken, string deviceId, string logId);

        [OperationContract]
        void OnClose();

        [OperationContract]
        Response<string> GetVideoStreamUrl(string[] path, int height);

        [OperationContract]
        void SetOfflineMode(bool value);

        [OperationContract]
        void Sleep(int ms);

        [OperationContract]
        void SetChanges(ChangesState state);
    }
}
