/*
 * Adapts a remote cloud storage API to the IService contract so that cloud folders, files, images,
 * videos and alternate streams appear as Items under paths whose first segment is the account root
 * id. The constructor fetches a configuration over a base endpoint, then reconnects to the service
 * URL from that configuration and keeps the returned token, account root id and bin id for every
 * later call. Most public operations follow the same pattern: CheckPath, one ApiClient call, then
 * either ToErrorResponse on a cloud error or a conversion through ToItem. Uploads and downloads go
 * through Helper URL helpers built from the configuration URLs instead of the ApiClient. A shared
 * static ChangesChecker thread polls each registered token every five seconds and reports account
 * version changes to WcfApiService.Changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using WcfServiceLibrary.Cloud;
using Newtonsoft.Json.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Text;

namespace WcfServiceLibrary.Services
{
    /// <summary>
    /// Holds one authenticated session per instance; the fields set in the constructor must all be
    /// valid before any other member is called.
    /// </summary>
    public class CloudService : IService
    {
        /// <summary>
        /// Fixed folder ids that CanMove and CanCopy compare against individual path segments.
        /// </summary>
        public static class VirtualFolder {
            public static string UserRoot = "000000000000000000000001";
            public static string UserBin = "000000000000000000000002";
        }

        static public BasicHttpBinding GetBinding(string url) {
            var binding = new BasicHttpBinding() {
                SendTimeout = TimeSpan.FromSeconds(30),
                ReceiveTimeout = TimeSpan.FromSeconds(30),
                MaxReceivedMessageSize = Int32.MaxValue,
                AllowCookies = true,
            };
            if (url.StartsWith("https://")) {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            return binding;
        }

        // Fake server
        public static string ServerUrl { get { return WcfApiService.OfflineMode ? "http://localhost:82/" : "https://photo-cloud-api.example/"; } }
        /// <summary>
        /// ServiceUrl is derived from ServerUrl, which switches to a local host address whenever
        /// WcfApiService.OfflineMode is set; it is only used for the first GetConfig call, and
        /// later calls use config.ServiceUrl.
        /// </summary>
        public static string ServiceUrl { get { return ServerUrl + "garbedor/v1/Services/Api.svc"; } }

        /// <summary>
        /// Performs the full login sequence and throws ResponseException on any failure, so a
        /// constructed instance always has config, token, accountId and binId set. The order is
        /// GetConfig, then a reconnect to the configured URL, then GetAccount, then GetBin, and
        /// finally registration with ChangesChecker.
        /// </summary>
        public CloudService(string accessToken, string culture, Logger log, string deviceId)
        {
            this.deviceId = deviceId;
            this.culture = culture;

            // The first client points at the fixed ServiceUrl and is used only for GetConfig.
            api = new ApiClient(GetBinding(ServiceUrl), new EndpointAddress(ServiceUrl));

            // The device id is checked after the client is created but before any network call, so
            // an empty id fails without contacting the server.
            if (String.IsNullOrEmpty(deviceId)) throw new ResponseException(Response.UnknownError("DeviceId not found"));

            // Passes the caller's access token; the token kept for later calls is the one returned
            // in the config, not this one.
            var responseCfg = api.GetConfig(accessToken, AppCode.Garbedor, 19, deviceId, culture);

            if (responseCfg.Error != null)
            {
                // NotAllowed at config time means the device needs activation. The activation URL
                // is read from responseCfg.Object, so this path relies on the server returning the
                // object together with the error.
                if (responseCfg.Error.Code == Cloud.ErrorCode.NotAllowed)
                {
                    // This device is not authorized
                    var url = new OpenUrl()
                    {
                        Url = responseCfg.Object.ActivateCloudUrl,
                        Width = 900,
                        Height = 690,
                    };

                    // The 900 by 690 window size travels with the URL so the client can open the
                    // activation page as a dialog.
                    throw new ResponseException(Response.RequireAuthorization(url));
                }

                // Invalid
                throw new ResponseException(ToErrorResponse(responseCfg.Error, responseCfg.Warning));
            }

            // The config supplies the service URL, the token and every upload, stream, image and
            // video URL base used by later methods.
            config = responseCfg.Object;

            // Closes the bootstrap client before replacing it, so only one ApiClient is held in
            // the api field.
            api.Close();
            api = new ApiClient(GetBinding(config.ServiceUrl), new EndpointAddress(config.ServiceUrl));
            // From here on, every call uses this config token, and it is also the key that
            // ChangesChecker uses for Add and Remove.
            token = config.Token;

            var responseAccount = api.GetAccount(token);

            if (responseAccount.Error != null)
            {
                // Invalid
                throw new ResponseException(ToErrorResponse(responseAccount.Error, responseAccount.Warning));
            }

            // The account root id becomes the required first path segment that CheckPath enforces.
            accountId = responseAccount.Object.Root.Id;

            // The bin id is needed later by Delete to build the path of the bin folder when an
            // item is moved to the bin.
            var responseBin = api.GetBin(token);

            if (responseBin.Error != null)
            {
                // Invalid
                throw new ResponseException(ToErrorResponse(responseBin.Error, responseBin.Warning));
            }

            // Registers this session for background polling. Add ignores a token that is already
            // present, and Start launches the shared thread only if it is not already running.
            binId = responseBin.Object.Id;
            var checkerItem = new ChangesChecker.Item()
            {
                AccountId = accountId,
                ServiceUrl = config.ServiceUrl,
                Token = token,
            };
            ChangesChecker.Add(checkerItem);
            ChangesChecker.Start();
        }

        /// <summary>
        /// Maps a cloud error to a service Response whose code defaults to UnknownError, so any
        /// cloud code not listed in the switch surfaces as UnknownError with the server's message
        /// kept. Most codes map one to one, but VersionMismatch becomes TryItAgain and
        /// LevelLimitReached becomes NotAllowed. The warning argument is only consulted for
        /// SizeLimitReached.
        /// </summary>
        private static Response ToErrorResponse(Cloud.Error error, Cloud.Error warning)
        {
            // error is dereferenced unconditionally, so callers must pass a non-null error; every
            // caller shown here does so after checking Error != null.
            var responseError = new Response()
            {
                Error = new WcfServiceLibrary.Error() {
                    Code = ErrorCode.UnknownError,
                    Message = error.Message,
                },
            };

            switch (error.Code) {
                case Cloud.ErrorCode.NotFound:
                    responseError.Error.Code = ErrorCode.NotFound;
                    break;
                case Cloud.ErrorCode.NotAllowed:
                    responseError.Error.Code = ErrorCode.NotAllowed;
                    break;
                case Cloud.ErrorCode.AccountNotFound:
                    responseError.Error.Code = ErrorCode.AccountNotFound;
                    break;
                case Cloud.ErrorCode.AccessDenied:
                    responseError.Error.Code = ErrorCode.AccessDenied;
                    break;
                case Cloud.ErrorCode.InvalidPath:
                    responseError.Error.Code = ErrorCode.InvalidPath;
                    break;
                case Cloud.ErrorCode.FolderIsNotEmpty:
                    responseError.Error.Code = ErrorCode.FolderIsNotEmpty;
                    break;
                case Cloud.ErrorCode.VersionMismatch:
                    // A version conflict is reported to the client as a retryable condition rather
                    // than as a hard error.
                    responseError.Error.Code = ErrorCode.TryItAgain;
                    break;

                case Cloud.ErrorCode.AccountCredentialsInvalid:
                    responseError.Error.Code = ErrorCode.AccountCredentialsInvalid;
                    break;

                case Cloud.ErrorCode.LevelLimitReached:
                    // Reaching the level limit is reported to the client as a plain NotAllowed.
                    responseError.Error.Code = ErrorCode.NotAllowed;
                    break;

                case Cloud.ErrorCode.SizeLimitReached:
                    responseError.Error.Code = ErrorCode.SizeLimitReached;
                    // On SizeLimitReached, the client is told to show a buy button only when the
                    // server's warning says so; in every other case it is asked to refresh.
                    if (warning != null && warning.Code == Cloud.ErrorCode.ShowBuyButton) {
                        responseError.Warning = new WcfServiceLibrary.Error() {
                            Code = ErrorCode.ShowBuyButton,
                        };
                    } else {
                        responseError.Warning = new WcfServiceLibrary.Error() {
                            Code = ErrorCode.RequiredRefresh,
                        };
                    }
                    break;
            }

            return responseError;
        }
        /// <summary>
        /// An empty or null path is the virtual root above the account, and it is the only path
        /// level that CheckPath lets through without an account id.
        /// </summary>
        public static bool IsRoot(string[] path)
        {
            return (path == null || path.Length == 0);
        }
        /// <summary>
        /// True only for a path of exactly one segment, meaning the account root itself. For
        /// example, ["acc"] gives true, while [] and ["acc","x"] give false.
        /// </summary>
        public static bool IsAccount(string[] path)
        {
            return !(IsRoot(path) || path.Length != 1);
        }
        /// <summary>
        /// Presents the account root as a folder that can only be browsed for subfolders. EnumFiles
        /// is false and Delete is false, folder creation is offered only when the root's
        /// Security.Write is set, and the sort key is fixed.
        /// </summary>
        private Item ToItem(Cloud.Account item)
        {
            return new Item()
            {
                Id = item.Root.Id,
                DisplayName = item.Root.Name,
                Type = ItemType.Folder,
                Version = (ulong)item.Root.Version,
                Size = item.Root.Size,
                MaxSize = item.Root.MaxSize,
                Files = item.Root.Folder.Files,
                Folders = item.Root.Folder.Folders,
                CreateTime = item.Root.Created,
                ModifyTime = item.Root.Changed,
                AllowedOperations = new AllowedOperations()
                {
                    CreateFolder = item.Root.Security.Write ?
                        new RenamingRule()
                        {
                            MaxLength = 100,
                            InvalidChars = new char[] { '\\', '/', '*', '?', ':', '"', '<', '>', '|' }
                        } : null,
                    EnumFiles = false,
                    EnumFolders = true,
                    Delete = false,
                    GetImage = false,
                    UpdateStream = false,
                    UpdateMetadata = true,
                    GetMetadata = true,
                },
                Sorting = new SortKey()
                {
                    DescOrNewToBegin = false,
                    Key = "fixed",
                    DisplayName = "fixed"
                },
            };
        }

        /// <summary>
        /// Converts a cloud item into a service Item. A non-null Folder marks it as a folder, and
        /// all write-related operations are gated on Security.Write. Custom operations are added
        /// only when they apply: Share for sharing-enabled folders and Restore for deleted items.
        /// </summary>
        private Item ToItem(Cloud.Item a)
        {
            // The array stays null when neither custom operation applies, rather than being an
            // empty array.
            List<CustomOperations> customOps = new List<CustomOperations>();

            // Share is offered only when the item is a folder with sharing enabled.
            if (a.Folder != null && a.Folder.SharingIsEnable) {
                customOps.Add(new CustomOperations() { Name = "Share", DisplayName = Resources.Text.Share });
            }

            // Restore is offered only for items flagged as deleted, and CallCustomOp handles the
            // "Restore" name.
            if (a.IsDeleted) {
                customOps.Add(new CustomOperations() { Name = "Restore", DisplayName = Resources.Text.Restore });
            }

            // Create
            var i = new WcfServiceLibrary.Item()
            {
                Id = a.Id,
                DisplayName = a.Name,
                FileType = a.Video != null ? FileType.Video : (a.Image != null ? FileType.Image : FileType.File),
                Version = (ulong)a.Version,
                Files = a.Folder != null ? a.Folder.Files : 0,
                Folders = a.Folder != null ? a.Folder.Folders : 0,
                Size = a.Size,
                MaxSize = a.MaxSize,
                CreateTime = a.Created,
                ModifyTime = a.Changed,
                ImageInfo = a.Image != null ? new ImageInfo()
                {
                    Type = ImageType.JPEG,
                    Width = a.Image.Width,
                    Height = a.Image.Height,
                } : null,
                AllowedOperations = new AllowedOperations()
                {
                    EnumFiles = a.Folder != null,
                    EnumFolders = a.Folder != null,
                    GetImage = a.Image != null,
                    Delete = a.Security.Delete,
                    CreateFolder = a.Security.Write ?
                        new RenamingRule()
                        {
                            MaxLength = 100,
                            InvalidChars = new char[] { '\\', '/', '*', '?', ':', '"', '<', '>', '|' }
                        } : null,
                    CreateFile = a.Security.Write ? new CreateFile()
                    {
                        MaxLength = 100,
                        InvalidChars = new char[] { '\\', '/', '*', '?', ':', '"', '<', '>', '|' },
                        AltStreams = true,
                        UpdateImage = new ImageInfo()
                        {
                            Width = 10000,
                            Height = 10000,
                            Type = ImageType.JPEG,
                        }
                    } : null,
                    Rename = a.Security.Write ?
                        new RenamingRule()
                        {
                            Name = a.Name,
                            MaxLength = 100,
                            InvalidChars = new char[] { '\\', '/', '*', '?', ':', '"', '<', '>', '|' }
                        } : null,
                    UpdateImage = a.Security.Write ? new ImageInfo()
                    {
                        Width = 10000,
                        Height = 10000,
                        Type = ImageType.JPEG,
                    } : null,
                    UpdateMetadata = a.Security.Write,
                    GetMetadata = true,
                    SortKeys = null,
                    UpdateStream = a.Security.Write && a.Type == Cloud.ItemType.File,
                    AltStreams = a.Type == Cloud.ItemType.File,
                    SupportedFormats = new string[] { "*" },
                },
                AltStreams = a.File != null && a.File.AltStreams != null && a.File.AltStreams.Length > 0 ? a.File.AltStreams.Select(_ => new AltStream()
                {
                    Name = _.Name,
                    Size = _.Size,
                }).ToArray() : null,
                CustomOperations = customOps.Count > 0 ? customOps.ToArray() : null,
                EnableIndex = a.EnableIndex,
                Video = a.Video == null ? null : new Video()
                {
                    Length = (int)a.Video.Length.TotalSeconds,
                    Status = (Video.State)a.Video.Status,
                    Streams = a.Video.Streams == null ? null : a.Video.Streams.Select(_ => new Video.Stream()
                    {
                        Width = _.Width,
                        Height = _.Height,
                        Size = _.Size
                    }).ToArray()
                },
            };

            // Type
            if (a.Folder != null)
            {
                // Folder flags are OR-ed together. For example, a folder of type Bin that is also
                // shared ends up as Folder | Bin | Shared.
                i.Type = ItemType.Folder;
                // Both the Bin type and the TopBin type map to the same Bin flag.
                if (a.Folder.Type == Cloud.FolderType.Bin || a.Folder.Type == Cloud.FolderType.TopBin)
                {
                    i.Type |= ItemType.Bin;
                }

                if (a.Folder.IsShare)
                {
                    i.Type |= ItemType.Share;
                }

                if (a.Folder.IsShared)
                {
                    i.Type |= ItemType.Shared;
                }

                if (a.Folder.IsTrial)
                {
                    i.Type |= ItemType.Trial;
                }
            }
            else
            {
                // Files carry exactly ItemType.File with no other flags, and CanMove and CanCopy
                // rely on this when they test Type == ItemType.File.
                i.Type = ItemType.File;
            }

            return i;
        }

        /// <summary>
        /// Throws InvalidAccount when a non-root path does not start with this session's account
        /// id. For example, ["other","x"] throws, while [] and [accountId,...] pass. Most public
        /// methods call this first, so paths from another account never reach the server.
        /// </summary>
        public void CheckPath(string[] path)
        {
            if (!IsRoot(path))
            {
                if (path.First() != accountId) // " account not found" (not my account)
                {
                    throw new ResponseException(Response.InvalidAccount);
                }
            }
        }

        public bool IsValid()
        {
            return true;
        }
        /// <summary>
        /// At the root, returns the account root as a single Item. Any deeper path goes to api.Get,
        /// and the result passes through ToItem(Cloud.Item).
        /// </summary>
        public Response<Item> Get(string[] path)
        {
            CheckPath(path);

            // Both the root and the account path return the account's folder. Only the root is
            // served from GetAccount; a one-segment path goes through api.Get.
            if (IsRoot(path))
            {
                var response = api.GetAccount(token);

                if (response.Error != null)
                {
                    return ToErrorResponse(response.Error, response.Warning);
                }

                return new Response<Item>() { Result = ToItem(response.Object), };
            }
            else
            {
                var response = api.Get(token, path);

                if (response.Error != null)
                {
                    return ToErrorResponse(response.Error, response.Warning);
                }

                return new Response<Item>() { Result = ToItem(response.Object), };
            }
        }
        /// <summary>
        /// Lists the children of a path. The virtual root has exactly one child, the account root,
        /// and that child is listed only when the filter includes Folder.
        /// </summary>
        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            CheckPath(path);

            if (IsRoot(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var response = api.GetAccount(token);

                    if (response.Error != null)
                    {
                        return ToErrorResponse(response.Error, response.Warning);
                    }

                    var items = new List<Item>();
                    items.Add(ToItem(response.Object));

                    return new Response<Item[]>() { Result = items.ToArray() };
                }
                else
                {
                    // A root enumeration that asks only for files returns an empty array rather
                    // than an error.
                    return new Response<Item[]>() { Result = new Item[0] };
                }
            }
            else
            {
                // The service ItemType filter is passed to the cloud by numeric cast, so the two
                // enums must share their flag values.
                var response = api.Enum(token, path, (Cloud.ItemType)filter);

                if (response.Error != null)
                {
                    return ToErrorResponse(response.Error, response.Warning);
                }

                var items = new List<Item>();
                foreach (var item in response.Object)
                {
                    items.Add(ToItem(item));
                }

                return new Response<Item[]>() { Result = items.ToArray() };
            }
        }

        /// <summary>
        /// Finds items by name under a path. At the root, the only candidate is the account root.
        /// </summary>
        public Response<Item[]> Find(string[] path, string name, ItemType filter)
        {
            CheckPath(path);

            if (IsRoot(path))
            {
                if (filter.HasFlag(ItemType.Folder))
                {
                    var response = api.GetAccount(token);

                    if (response.Error != null)
                    {
                        return ToErrorResponse(response.Error, response.Warning);
                    }

                    var items = new List<Item>();
                    items.Add(ToItem(response.Object));

                    // The comparison ignores case. For example, the name "photos" matches an
                    // account root named "Photos", and any other name returns an empty array.
                    return new Response<Item[]>() { Result = items.Where(a => String.Compare(a.DisplayName, name, true) == 0).ToArray() };
                }
                else
                {
                    return new Response<Item[]>() { Result = new Item[0] };
                }
            }
            else
            {
                var response = api.Find(token, path, name, (Cloud.ItemType)filter);

                if (response.Error != null)
                {
                    return ToErrorResponse(response.Error, response.Warning);
                }

                var items = new List<Item>();
                foreach (var item in response.Object)
                {
                    items.Add(ToItem(item));
                }

                return new Response<Item[]>() { Result = items.ToArray() };
            }
        }
        /// <summary>
        /// Returns the created folder converted through ToItem, so the client receives its id,
        /// version and allowed operations without another Get.
        /// </summary>
        public Response<Item> CreateFolder(string[] path, string name)
        {
            var response = api.CreateFolder(token, path, name);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            return new Response<Item>() { Result = ToItem(response.Object) };
        }

        /// <summary>
        /// Called by Helper.UploadOffset with a raw server reply. A non-empty reply is parsed as
        /// UTF-8 JSON, and an Error object in it is thrown as a ResponseException carrying the
        /// mapped code. Otherwise the Id value is returned as a string. A null or empty reply
        /// returns null, which CreateFile treats as a failed upload.
        /// </summary>
        static public object UploadOffset_Callback(byte[] response)
        {
            if (response != null && response.Length > 0)
            {
                dynamic json = JObject.Parse(Encoding.UTF8.GetString(response));

                if (json.Error != null)
                {
                    var err = new Cloud.Error();

                    // A missing error code falls back to UnknownError; any present code is cast
                    // straight to Cloud.ErrorCode.
                    err.Code = json.Error.Code != null ? (Cloud.ErrorCode)json.Error.Code : Cloud.ErrorCode.UnknownError;
                    err.Message = json.Error.Message;

                    throw new ResponseException(ToErrorResponse(err, null));
                }

                return Convert.ToString(json.Id); // fileId
            }

            return null;
        }

        /// <summary>
        /// Creates a file in three steps. First it confirms that the parent is a folder, then it
        /// reserves a file id on the server, and then it streams the content to
        /// config.CreateFileUrl. On success it returns the new item by calling Get with the parent
        /// path extended by the id the upload returned.
        /// </summary>
        public Response<Item> CreateFile(string[] path, string name, System.IO.Stream stream)
        {
            // CheckPath throws instead of returning an error response.
            CheckPath(path); // Throw of error

            // Get parent folder
            Cloud.Item parent = null;
            // The path here is the parent folder, and its last segment is later sent as parentId.
            var responseGet = api.Get(token, path);
            if (responseGet.Error != null)
            {
                return ToErrorResponse(responseGet.Error, responseGet.Warning);
            }
            else
            {
                parent = responseGet.Object;
            }
            // Uploading into a file, or into anything else that is not a folder, is refused before
            // any id is reserved.
            if (parent.Type != Cloud.ItemType.Folder)
            {
                return Response.NotAllowed;
            }

            string fileId = null;

            // Get target file id
            var responseFile = api.CreateFile(token);
            // The id is reserved before the upload so the same fileId can be passed in the upload
            // URL.
            if (responseFile.Error != null)
            {
                return ToErrorResponse(responseFile.Error, responseFile.Warning);
            }
            else
            {
                fileId = responseFile.Object;
            }

            // Upload file in fragments using UploadOffset cmd
            string url = string.Format("{0}&parentId={1}&name={2}&Culture={3}&fileId={4}",
                config.CreateFileUrl,
                path.Last(),
                Uri.EscapeDataString(name),
                culture,
                fileId
                );
            // The format string starts its parameters with "&", so config.CreateFileUrl must
            // already contain a query string. The name is escaped, but the culture and ids are
            // inserted as they are. Errors from the server arrive as exceptions thrown by
            // UploadOffset_Callback.
            var response = (string)Helper.UploadOffset(url, new CookieContainer(), stream, UploadOffset_Callback);

            // The callback's return value is the new file id, and it is appended to the parent
            // path so that Get can fetch the created item.
            if (!String.IsNullOrEmpty(response))
            {
                // Return new item to client
                return Get(Helper.PathAdd(path, response));
            }

            return Response.UnknownError("UploadOffset() return null");
        }
        /// <summary>
        /// Deletes on the server. When the server warns that the item was moved to the bin, it also
        /// records a NewCont change on the path built from "cloud", the account id and the bin id,
        /// so clients showing the bin reload its contents.
        /// </summary>
        public Response Delete(string[] path)
        {
            CheckPath(path);

            var response = api.Delete(token, path);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            if (response.Warning != null) {
                if (response.Warning.Code == Cloud.ErrorCode.MovedToBin) {
                    WcfApiService.Changes.Add(Helper.PathBuild("cloud", accountId, binId), ItemType.Folder, ChangeType.NewCont);
                }
            }

            return Response.OK;
        }
        /// <summary>
        /// Custom ordering is refused, and the SortCustom name is reported as NotAllowed.
        /// </summary>
        public Response SortCustom(string[] path, string[] id)
        {
            return Response.NotAllowed; // The cloud gives no sort keys
        }

        /// <summary>
        /// Key-based sorting is refused as well, which matches the fixed sort key that
        /// ToItem(Cloud.Account) advertises.
        /// </summary>
        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            return Response.NotAllowed;
        }

        /// <summary>
        /// Replaces a file's content by uploading the stream to config.UpdateFileStreamUrl, with
        /// the item id taken from the last path segment. A null name is sent as an empty string.
        /// The callback's id is ignored, so success is OK and a server error surfaces as the
        /// ResponseException thrown by the callback.
        /// </summary>
        public Response UpdateFileStream(string[] path, System.IO.Stream stream, string name)
        {
            CheckPath(path);

            string url = string.Format("{0}&id={1}&name={2}&Culture={3}",
                config.UpdateFileStreamUrl, path.Last(), Uri.EscapeDataString(name ?? ""), culture);
            Helper.UploadOffset(url, new CookieContainer(), stream, UploadOffset_Callback);

            return Response.OK;
        }

        public Response UpdateImage(string[] path, System.IO.Stream stream)
        {
            CheckPath(path);

            // Same upload path as UpdateFileStream, but without a name parameter, targeting
            // config.UpdateImageUrl.
            string url = string.Format("{0}&id={1}&Culture={2}", config.UpdateImageUrl, path.Last(), culture);
            Helper.UploadOffset(url, new CookieContainer(), stream, UploadOffset_Callback);

            return Response.OK;
        }

        /// <summary>
        /// Returns only OK or a mapped error; the client must refetch to see the new name.
        /// </summary>
        public Response Rename(string[] path, string name)
        {
            CheckPath(path);

            var response = api.Rename(token, path, name);

            if (response.Error != null) {
                return ToErrorResponse(response.Error, response.Warning);
            }

            return Response.OK;
        }

        /// <summary>
        /// jsonValue is passed to the server unchanged; this method does not parse it.
        /// </summary>
        public Response UpdateMetadata(string[] path, string name, string jsonValue)
        {
            CheckPath(path);

            var response = api.UpdateMetadata(token, path, name, jsonValue);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            return Response.OK;
        }

        /// <summary>
        /// The metadata value is returned as the raw string from the server.
        /// </summary>
        public Response<string> GetMetadata(string[] path, string name)
        {
            CheckPath(path);

            var response = api.GetMetadata(token, path, name);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            return new Response<string>() { Result = response.Object };
        }

        /// <summary>
        /// Checks that the item is a file, then opens a stream on config.StreamUrl. The URL uses
        /// the server's item id, not the last path segment, and name selects an alternate stream,
        /// with null sent as an empty string.
        /// </summary>
        public Response<Stream> GetFileStream(string[] path, string name)
        {
            CheckPath(path);

            var response = api.Get(token, path);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            var item = response.Object;

            if (item.File == null)
            {
                return Response.NotAllowed;
            }

            var url = String.Format("{0}&id={1}&name={2}&culture={3}",
                config.StreamUrl, item.Id, Uri.EscapeDataString(name ?? ""), culture);

            return new Response<Stream>()
            {
                Result = Helper.OpenStreamUrl(url, null),
            };
        }

        /// <summary>
        /// Works like GetFileStream, but only for items with image data, and forwards the requested
        /// width and height as URL parameters.
        /// </summary>
        public Response<Stream> GetImage(string[] path, int width, int height)
        {
            CheckPath(path);

            var response = api.Get(token, path);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            var item = response.Object;

            if (item.Image == null)
            {
                return Response.NotAllowed;
            }

            var url = String.Format("{0}&id={1}&width={2}&height={3}&culture={4}",
                config.ImageUrl, item.Id, width, height, culture);

            return new Response<Stream>()
            {
                Result = Helper.OpenStreamUrl(url, null),
            };
        }

        public Response OnError(Exception error, string[] path)
        {
            return null;
        }

        /// <summary>
        /// Dispatches on custom operation names: "Share" opens a 550 by 750 share dialog for the
        /// last path segment, "Share:OnCloseDialog" queues a Changes notice for the account folder,
        /// and "Restore" asks the server to restore the item. Any other name returns NotAllowed.
        /// </summary>
        public Response CallCustomOp(string[] path, string name, ChangeList changes)
        {
            if (name == "Share")
            {
                return new Response()
                {
                    OpenUrl = new OpenUrl()
                    {
                        Url = String.Format("{0}Garbedor/v1/Dialog/Share?id={1}&token={2}", ServerUrl, path.Last(), token),
                        Width = 550,
                        Height = 750
                    }
                };
            }

            if (name == "Share:OnCloseDialog")
            {
                // After the share dialog closes, the whole account folder is marked changed,
                // because sharing can change the Share and Shared flags on items.
                changes.Add(Helper.PathBuild("cloud", accountId), ItemType.Folder, ChangeType.Changes);
                return Response.OK;
            }

            if (name == "Restore")
            {
                var response = api.Restore(token, path);

                if (response.Error != null)
                {
                    return ToErrorResponse(response.Error, response.Warning);
                }

                // A successful restore returns RequiredRefresh so the client reloads both the bin
                // and the restored location.
                return Response.RequiredRefresh;
            }

            return Response.NotAllowed;
        }

        /// <summary>
        /// Decides whether a move can run on the server by applying path rules first and then item
        /// permissions. The root and account levels can never move, and neither can the bin, direct
        /// children of the bin, or any move whose destination has the bin id in its path. Then
        /// cached items are checked, falling back to the server unless localOnly is set: shared
        /// folders cannot move, and the destination must allow creating a file or folder to match
        /// the source. Any exception inside the try block falls through to Yes_OnServer.
        /// </summary>
        public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src);
            CheckPath(dst);
            if (IsRoot(src) || IsAccount(src))
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            // Rejects the move when Helper.PathCompare matches dst against src's parent. For
            // example, moving ["acc","a","x"] to ["acc","a"] would leave the item where it already
            // is.
            if (Helper.PathCompare(new string[][] { dst, Helper.PathParent(src) }))
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            // Rejects the move when Helper.PathContains(dst, src) holds.
            if (Helper.PathContains(dst, src))
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            if (src.Last() == VirtualFolder.UserBin)
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            // Items directly inside the bin cannot be moved by this method; they go back through
            // the "Restore" custom operation instead.
            if (src.Length >= 2 && src[src.Length - 2] == VirtualFolder.UserBin)
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            if (dst.Contains(VirtualFolder.UserBin))
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            if (src.Contains(VirtualFolder.UserBin) && dst.Contains(VirtualFolder.UserBin))
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            try
            {
                // The cache is addressed with the "cloud" prefix, and the last element of each
                // returned list stands for the item itself.
                var srcItems = WcfApiService.Cache.ToItems(Helper.PathBuild("cloud", src));
                var dstItems = WcfApiService.Cache.ToItems(Helper.PathBuild("cloud", dst));

                Item srcItem = srcItems.Last();
                if (srcItem == null && !localOnly)
                {
                    var response = api.Get(token, src);
                    if (response.Error == null)
                    {
                        srcItem = ToItem(response.Object);
                    }
                }

                // A folder with the Share flag stays in place.
                if (srcItem.Type.HasFlag(ItemType.Share))
                {
                    // Sdíleného rodiče a ani sdílenou složku nejde přesunout
                    return new Response<CanDoIt>() { Result = CanDoIt.No };
                }

                Item dstItem = dstItems.Last();
                if (dstItem == null && !localOnly)
                {
                    var response = api.Get(token, dst);
                    if (response.Error == null)
                    {
                        dstItem = ToItem(response.Object);
                    }
                }

                // Files need CreateFile on the destination, and everything else needs
                // CreateFolder; both are null when the destination lacks Security.Write.
                var isFile = srcItem.Type == ItemType.File;

                if (isFile)
                {
                    if (dstItem.AllowedOperations.CreateFile == null)
                    {
                        return new Response<CanDoIt>() { Result = CanDoIt.No };
                    }
                }
                else
                {
                    if (dstItem.AllowedOperations.CreateFolder == null)
                    {
                        return new Response<CanDoIt>() { Result = CanDoIt.No };
                    }
                }

            }
            catch { }

            return new Response<CanDoIt>() { Result = CanDoIt.Yes_OnServer };
        }

        /// <summary>
        /// Decides where a copy runs. Files are copied on the server, while folders are copied by
        /// the client, which returns Yes_OnClient. Files cannot be copied into the root or the
        /// account level, and the bin cannot be a source or a destination. Unlike CanMove, shared
        /// folders may be copied and destination permissions are not checked.
        /// </summary>
        public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
        {
            CheckPath(src);
            CheckPath(dst);

            if (IsRoot(src) || IsAccount(src))
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            // Copying into any path that contains the bin id is refused.
            if (dst.Contains(VirtualFolder.UserBin))
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            if (src.Last() == VirtualFolder.UserBin)
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            if (src.Length >= 2 && src[src.Length - 2] == VirtualFolder.UserBin)
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            // Rejects the copy when Helper.PathContains(dst, src) holds, as in CanMove.
            if (Helper.PathContains(dst, src))
            {
                return new Response<CanDoIt>() { Result = CanDoIt.No };
            }

            try
            {
                var srcItems = WcfApiService.Cache.ToItems(Helper.PathBuild("cloud", src));

                Item srcItem = srcItems.Last();
                if (srcItem == null && !localOnly)
                {
                    var response = api.Get(token, src);
                    if (response.Error == null)
                    {
                        srcItem = ToItem(response.Object);
                    }
                }

                var isFile = srcItem.Type == ItemType.File;

                // Problém nastává např. když se snaží kopírovat na server z desktopu
                // nebo ve výsledku hledání serveru zkopírovat do zcn
                if (isFile)
                {
                    // A file's destination must be a folder below the account root. For example, a
                    // dst of [] or ["acc"] gives No.
                    if (IsRoot(dst) || IsAccount(dst))
                    {
                        return new Response<CanDoIt>() { Result = CanDoIt.No };
                    }
                }

                if (isFile)
                {
                    return new Response<CanDoIt>() { Result = CanDoIt.Yes_OnServer };
                }
                else
                {
                    // Folders are reported as Yes_OnClient, so Copy refuses them and the client is
                    // expected to copy them item by item.
                    return new Response<CanDoIt>() { Result = CanDoIt.Yes_OnClient };
                }

            }
            catch { }

            return new Response<CanDoIt>() { Result = CanDoIt.Yes_OnClient };
        }
        /// <summary>
        /// Calls CanMove with localOnly set to false, so a cache miss can trigger extra Get calls.
        /// The server move runs only on Yes_OnServer, and the moved item is returned.
        /// </summary>
        public Response<Item> Move(string[] src, string[] dst)
        {
            if (CanMove(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {
                var response = api.Move(token, src, dst);

                if (response.Error != null)
                {
                    return ToErrorResponse(response.Error, response.Warning);
                }

                return new Response<Item>() { Result = ToItem(response.Object) };
            }

            return Response.NotAllowed;
        }
        /// <summary>
        /// Only file copies reach the server, because CanCopy returns Yes_OnServer for files alone.
        /// Folder copies get NotAllowed from here.
        /// </summary>
        public Response<Item> Copy(string[] src, string[] dst)
        {
            if (CanCopy(src, dst, false).Result == CanDoIt.Yes_OnServer)
            {
                var response = api.Copy(token, src, dst);

                if (response.Error != null)
                {
                    return ToErrorResponse(response.Error, response.Warning);
                }

                return new Response<Item>() { Result = ToItem(response.Object) };
            }

            return Response.NotAllowed;
        }
        /// <summary>
        /// Rotates or flips an image on the server and returns the updated item. The System.Drawing
        /// value is cast to the cloud enum by its numeric value, so both enums must use the same
        /// values.
        /// </summary>
        public Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            CheckPath(path);

            var response = api.UpdateImage(token, path, (Cloud.RotateFlipType)rotateFlip, isAdobeRgb);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            return new Response<Item>() { Result = ToItem(response.Object) };
        }

        // Alternativní proudy - hlavní metody

        public Response DeleteAltStream(string[] path, string name)
        {
            // Removes a single named alternate stream from the item.
            CheckPath(path);

            var response = api.DeleteAltStream(token, path, name);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            return Response.OK;
        }

        public Response DeleteAllStreams(string[] path)
        {
            CheckPath(path);

            // Removes all alternate streams in one server call.
            var response = api.DeleteAllStreams(token, path);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            return Response.OK;
        }

        public Response DeleteImage(string[] path)
        {
            CheckPath(path);

            // Removes only the item's image data; the item itself remains.
            var response = api.DeleteImage(token, path);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            return Response.OK;
        }

        /// <summary>
        /// Records the type of the open server transaction. It is set only after BeginTrans
        /// succeeds and cleared only after Rollback or Commit succeeds, so a failed call leaves it
        /// unchanged.
        /// </summary>
        public TransType? Transaction { get; set; }
        public Response BeginTrans(TransType type)
        {
            // The service TransType is passed by numeric cast to Cloud.TransType.
            var response = api.BeginTrans(token, (Cloud.TransType)type);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            Transaction = type;

            return Response.OK;
        }
        public Response Rollback()
        {
            var response = api.Rollback(token);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            Transaction = null;

            return Response.OK;
        }
        public Response Commit()
        {
            var response = api.Commit(token);

            if (response.Error != null)
            {
                return ToErrorResponse(response.Error, response.Warning);
            }

            Transaction = null;

            return Response.OK;
        }

        /// <summary>
        /// Stops the background polling for this token before ending the server session, so
        /// ChangesChecker does not keep polling a closed token.
        /// </summary>
        public void OnClose()
        {
            ChangesChecker.Remove(token);
            api.OnClose(token);
        }

        /// <summary>
        /// Account root id; it is the required first segment of every non-root path.
        /// </summary>
        private string accountId;
        /// <summary>
        /// Bin folder id, obtained from GetBin during construction.
        /// </summary>
        private string binId;
        /// <summary>
        /// Token taken from the config response; it is sent with every API call and used as the
        /// ChangesChecker key.
        /// </summary>
        private string token;
        private string culture;
        private string deviceId;

        /// <summary>
        /// Client bound to config.ServiceUrl after construction; instance methods use it directly,
        /// without opening a new connection.
        /// </summary>
        private ApiClient api;
        private CloudConfig config;

        /// <summary>
        /// Process-wide poller shared by all CloudService instances, with a single list of sessions
        /// and a single thread. Each pass copies the list under a lock, then for each entry opens a
        /// short-lived client, reads the account root and compares its version with the cached
        /// item. A differing version queues an UnknownAll change for the path built from "cloud"
        /// and the account id.
        /// </summary>
        static public class ChangesChecker
        {
            public class Item
            {
                public string AccountId { get; set; }
                public string Token { get; set; }
                public string ServiceUrl { get; set; }
                public DateTime DateTime { get; set; }
            }

            /// <summary>
            /// Guarded by lock(list) in every access, including the removal done by the poll
            /// thread.
            /// </summary>
            static private List<Item> list = new List<Item>();
            static private Thread thread = new Thread(threadStart);

            static private void threadStart()
            {
                while (true)
                {
                    Item[] buffer = null;
                    lock (list)
                    {
                        // Works on a snapshot so that slow network calls run without holding the
                        // lock, which lets Add and Remove proceed during a pass.
                        buffer = list.ToArray();
                    }

                    foreach (var item in buffer) {
                        ApiClient api = null;
                        try
                        {
                            api = new ApiClient(GetBinding(item.ServiceUrl), new EndpointAddress(item.ServiceUrl));
                            var response = api.GetRoot(item.Token);
                            if (response.Error != null) {
                                // An unauthorized token is dropped permanently. Other errors skip
                                // the entry only for this pass.
                                if (response.Error.Code == Cloud.ErrorCode.UnauthorizedAccess) {
                                    lock (list) {
                                        list.Remove(item);
                                    }
                                    continue;
                                }
                                continue;
                            }

                            var account = response.Object;
                            var path = Helper.PathBuild("cloud", account.Id);
                            var currentItem = WcfApiService.Cache.Get(path);

                            // Accounts not yet in the cache are skipped, so nothing is reported
                            // until a client has loaded the account once.
                            if (currentItem != null) {
                                if (currentItem.Version != (ulong)account.Version) {
                                    WcfApiService.Changes.Add(path, ItemType.Folder, ChangeType.UnknownAll);
                                }
                            }
                        }
                        catch { }
                        finally
                        {
                            // Release the poll's client
                            if (api != null) api.Abort();
                        }
                    }

                    // Waits five seconds between passes, so a change can take up to one pass plus
                    // the call time to be reported.
                    Thread.Sleep(5000);
                }
            }

            /// <summary>
            /// Starts the thread only if it is not running. The lock keeps two concurrent
            /// constructors from starting it twice.
            /// </summary>
            static public void Start()
            {
                lock (thread) {
                    if (!thread.IsAlive) {
                        thread.Start();
                    }
                }
            }

            /// <summary>
            /// Keyed by token, so a second session with the same token is not polled twice.
            /// </summary>
            static public void Add(Item item)
            {
                lock (list) {
                    if (!list.Any(a => a.Token == item.Token)) {
                        list.Add(item);
                    }
                }
            }
            /// <summary>
            /// Removes every entry whose token matches; an unknown token has no effect.
            /// </summary>
            static public void Remove(string token)
            {
                lock (list) {
                    var items = list.Where(a => a.Token == token).ToArray();
                    foreach (var item in items) {
                        list.Remove(item);
                    }
                }
            }
        }

        /// <summary>
        /// Only formats a URL from config.VideoStreamUrl, the last path segment and the requested
        /// height. It performs no path check and no server call.
        /// </summary>
        public Response<string> GetVideoStreamUrl(string[] path, int height)
        {
            return new Response<string>()
            {
                Result = String.Format("{0}&id={1}&height={2}&&culture={3}", config.VideoStreamUrl, path.Last(), height, culture),
            };
        }
    }
}
