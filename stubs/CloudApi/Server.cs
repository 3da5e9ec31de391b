/*
 * Serves the IApi calls and the plain HTTP upload and download requests from per-account trees
 * held under one lock. GetConfig opens a session only for an activated device, and its token keys
 * the later calls. In the IApi calls, an ApiException comes back as the response's Error and
 * Warning rather than as a fault. The stub ignores appCode, appVersion, culture, the transaction
 * type and isAdobeRgb. It always reports items as owned and readable, and gives every video the
 * InQueue status with no streams.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Newtonsoft.Json;
using WcfServiceLibrary.Cloud;

namespace CloudApi
{
    // One stored item of an account: a folder or a file
    public class Node
    {
        public string Id, Name, ParentId;
        public string DeletedFromId; // the parent it had before it went to the bin
        public bool IsFolder, IsShare;
        public FolderType FolderType;
        public byte[] Content = new byte[0];
        public byte[] Image; // a JPEG
        public int Width, Height;
        public bool ImageFromContent;
        public Dictionary<string, byte[]> AltStreams = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Metadata = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public long Version = 1;
        public DateTime Created = DateTime.UtcNow, Changed = DateTime.UtcNow;

        // Byte arrays are only ever replaced, never written into, so copies may share them
        public Node Clone()
        {
            var node = (Node)MemberwiseClone();
            node.AltStreams = new Dictionary<string, byte[]>(AltStreams, StringComparer.OrdinalIgnoreCase);
            node.Metadata = new Dictionary<string, string>(Metadata, StringComparer.OrdinalIgnoreCase);
            return node;
        }
    }

    public class UserAccount
    {
        public string ZaToken, RootId;
        public long MaxSize;
        public HashSet<string> Devices = new HashSet<string>();
        public Dictionary<string, Node> Items = new Dictionary<string, Node>();
        public HashSet<string> NewFileIds = new HashSet<string>(); // from CreateFile, until uploaded
        public Dictionary<string, MemoryStream> Uploads = new Dictionary<string, MemoryStream>(); // fragments so far

        public Node Root { get { return Items[RootId]; } }
        public Node Bin { get { return Items[Server.BinId]; } }
    }

    public class Session
    {
        public string Token;
        public UserAccount Account;
        public Dictionary<string, Node> Snapshot; // kept by BeginTrans
    }

    public class ApiException : Exception
    {
        public ApiException(ErrorCode code, string message)
            : base(message)
        {
            Code = code;
        }

        public ErrorCode Code { get; private set; }
        public Error Warning { get; set; }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class Server : IApi
    {
        public static readonly string BinId = WcfServiceLibrary.Services.CloudService.VirtualFolder.UserBin;
        private static readonly string[] videoExtensions = { ".mp4", ".mov", ".avi", ".mkv" };
        private static readonly char[] invalidChars = { '\\', '/', '*', '?', ':', '"', '<', '>', '|' };

        private readonly object sync = new object();
        private readonly Dictionary<string, UserAccount> accounts = new Dictionary<string, UserAccount>();
        private readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>();
        private Error warning; // the warning of the call in progress (set under the lock)

        public Server(string baseUrl, IEnumerable<string> zaTokens, long maxSize)
        {
            BaseUrl = baseUrl;
            foreach (var zaToken in zaTokens)
            {
                var account = new UserAccount() { ZaToken = zaToken, MaxSize = maxSize, RootId = NewId() };
                account.Items[account.RootId] = new Node() { Id = account.RootId, Name = "Cloud", IsFolder = true, FolderType = FolderType.Root };
                account.Items[BinId] = new Node() { Id = BinId, Name = "Bin", ParentId = account.RootId, IsFolder = true, FolderType = FolderType.Bin };
                accounts[zaToken] = account;
            }
        }

        public string BaseUrl { get; private set; }
        public string ServiceUrl { get { return BaseUrl + "garbedor/v1/Services/Api.svc"; } }
        public string FilesUrl { get { return BaseUrl + "garbedor/v1/Files/"; } }
        public string DialogUrl { get { return BaseUrl + "Garbedor/v1/Dialog/"; } }

        // Tree

        private static string NewId() => Guid.NewGuid().ToString("N").Substring(0, 24);

        private static Error NewError(ErrorCode code, string message) => new Error() { Code = code, Message = message };

        // Throws the error unless ok; else gives back the value
        private static T Check<T>(T value, bool ok, ErrorCode code, string message)
        {
            if (!ok)
            {
                throw new ApiException(code, message);
            }
            return value;
        }

        private static void Check(bool ok, ErrorCode code, string message) => Check(true, ok, code, message);

        private static Node Find(UserAccount a, string id)
        {
            Check(id != null && a.Items.ContainsKey(id), ErrorCode.NotFound, "Not found: " + id);
            return a.Items[id];
        }

        private static List<Node> Children(UserAccount a, Node node) => a.Items.Values.Where(_ => _.ParentId == node.Id).ToList();

        private static IEnumerable<Node> Subtree(UserAccount a, Node node) => new[] { node }.Concat(Children(a, node).SelectMany(_ => Subtree(a, _)));

        // Anywhere under the bin (the bin itself is not)
        private static bool InBin(UserAccount a, Node node)
        {
            for (var id = node.ParentId; id != null; id = a.Items[id].ParentId)
            {
                if (id == BinId)
                {
                    return true;
                }
            }
            return false;
        }

        // Bytes kept in files (content and alt streams) at or under node
        private static long StoredSize(UserAccount a, Node node) =>
            Subtree(a, node).Where(_ => !_.IsFolder).Sum(_ => _.Content.Length + _.AltStreams.Values.Sum(s => (long)s.Length));

        // A change: the item's and each ancestor's version grow, so the root's grows with every change
        private static void Touch(UserAccount a, Node node)
        {
            node.Changed = DateTime.UtcNow;
            for (var n = node; n != null; n = n.ParentId != null ? a.Items[n.ParentId] : null)
            {
                n.Version++;
            }
        }

        // A path is ids from the account root down; NotFound for a missing step, InvalidPath through a file
        private static Node Resolve(UserAccount a, string[] path)
        {
            Check(path != null && path.Length > 0, ErrorCode.InvalidPath, "Empty path");
            Check(path[0] == a.RootId, ErrorCode.NotFound, "Not found: " + path[0]);
            var node = a.Root;
            foreach (var id in path.Skip(1))
            {
                Check(node.IsFolder, ErrorCode.InvalidPath, "Not a folder: " + node.Name);
                var child = Find(a, id);
                Check(child.ParentId == node.Id, ErrorCode.NotFound, "Not found: " + id);
                node = child;
            }
            return node;
        }

        private static Node AsFolder(Node node) => Check(node, node.IsFolder, ErrorCode.InvalidPath, "Not a folder: " + node.Name);
        private static Node AsFile(Node node) => Check(node, !node.IsFolder, ErrorCode.NotAllowed, "Not a file: " + node.Name);
        private static Node NotRoot(UserAccount a, Node node) => Check(node, node.Id != a.RootId && node.Id != BinId, ErrorCode.NotAllowed, "Not allowed on " + node.Name);

        // The bin and what is in it can't be changed
        private static Node Editable(UserAccount a, Node node) => Check(node, node.Id != BinId && !InBin(a, node), ErrorCode.NotAllowed, "Read only (bin): " + node.Name);

        private static void CheckName(UserAccount a, Node parent, string name, Node self)
        {
            Check(!String.IsNullOrWhiteSpace(name) && name.Length <= 100 && name.IndexOfAny(invalidChars) < 0, ErrorCode.InvalidParams, "Invalid name: " + name);
            Check(parent.Id == BinId || !Children(a, parent).Any(_ => _ != self && String.Equals(_.Name, name, StringComparison.OrdinalIgnoreCase)),
                ErrorCode.AlreadyExists, "Already exists: " + name);
        }

        private static void CheckSpace(UserAccount a, long more)
        {
            if (more > 0 && StoredSize(a, a.Root) + more > a.MaxSize)
            {
                throw new ApiException(ErrorCode.SizeLimitReached, "Size limit reached") { Warning = NewError(ErrorCode.ShowBuyButton, null) };
            }
        }

        private static bool Matches(Node node, ItemType filter) => (filter & (node.IsFolder ? ItemType.Folder : ItemType.File)) != 0;

        private static IEnumerable<Node> Sorted(IEnumerable<Node> nodes) => nodes.OrderBy(_ => _.IsFolder ? 0 : 1).ThenBy(_ => _.Name, StringComparer.OrdinalIgnoreCase);

        // A JPEG content is the file's image too
        private static void SetContent(Node node, byte[] content)
        {
            int width, height;
            node.Content = content;
            if (IsJpeg(content, out width, out height))
            {
                node.Image = content;
                node.Width = width;
                node.Height = height;
                node.ImageFromContent = true;
            }
            else if (node.ImageFromContent)
            {
                node.Image = null;
                node.ImageFromContent = false;
            }
        }

        private static Node CopyTree(UserAccount a, Node node, string parentId)
        {
            var copy = node.Clone();
            copy.Id = NewId();
            copy.ParentId = parentId;
            copy.DeletedFromId = null;
            copy.IsShare = false;
            copy.Version = 1;
            copy.Created = copy.Changed = DateTime.UtcNow;
            foreach (var child in Children(a, node))
            {
                CopyTree(a, child, copy.Id);
            }
            a.Items[copy.Id] = copy;
            return copy;
        }

        private Item ToItem(UserAccount a, Node node)
        {
            var isRoot = node.Id == a.RootId;
            var isBin = node.Id == BinId;
            var inBin = InBin(a, node);
            var dot = node.Name.LastIndexOf('.');
            var isVideo = !node.IsFolder && dot >= 0 && videoExtensions.Contains(node.Name.Substring(dot).ToLowerInvariant());
            var children = node.IsFolder ? Children(a, node) : null;

            return new Item()
            {
                Id = node.Id,
                Name = node.Name,
                ParentId = node.ParentId,
                Type = node.IsFolder ? ItemType.Folder : ItemType.File,
                Size = node.IsFolder ? StoredSize(a, node) : node.Content.Length,
                MaxSize = isRoot ? a.MaxSize : (long?)null,
                Version = node.Version,
                Created = node.Created,
                Changed = node.Changed,
                IsDeleted = node.ParentId == BinId,
                IsOwned = true,
                Security = new Security() { Read = true, Write = !isBin && !inBin, Delete = !isRoot && !isBin },
                Folder = !node.IsFolder ? null : new ItemFolderData()
                {
                    Files = children.Count(_ => !_.IsFolder),
                    Folders = children.Count(_ => _.IsFolder),
                    Type = node.FolderType,
                    IsShare = node.IsShare,
                    SharingIsEnable = node.FolderType == FolderType.Normal && !inBin,
                },
                File = node.IsFolder ? null : new ItemFileData()
                {
                    AltStreams = node.AltStreams.Select(_ => new ItemAltStream() { Name = _.Key, Size = _.Value.Length }).ToArray(),
                },
                Image = node.Image == null ? null : new ItemImageData() { Width = node.Width, Height = node.Height },
                Video = !isVideo ? null : new Video() { Length = Duration(node.Content), Status = VideoState.InQueue, Streams = null },
            };
        }

        // A video's length from its MP4 movie header ("mvhd": version, flags, times, timescale, duration), zero without one
        private static TimeSpan Duration(byte[] content)
        {
            var at = System.Text.Encoding.ASCII.GetString(content).IndexOf("mvhd", StringComparison.Ordinal) + 4;
            var size = at > 3 && at < content.Length && content[at] == 1 ? 8 : 4;
            if (at < 4 || at + 4 + 3 * size + 4 > content.Length)
            {
                return TimeSpan.Zero;
            }
            Func<int, int, long> read = (offset, count) => content.Skip(at + offset).Take(count).Aggregate(0L, (n, b) => n << 8 | b);
            var timescale = read(4 + 2 * size, 4);
            return timescale == 0 ? TimeSpan.Zero : TimeSpan.FromSeconds((double)read(8 + 2 * size, size) / timescale);
        }

        // Calls: each runs under the lock; an ApiException becomes the response's Error

        private T Run<T>(string token, Func<Session, T> body, out Error error, out Error warning) where T : class
        {
            lock (sync)
            {
                this.warning = null;
                error = null;
                try
                {
                    var result = body(FindSession(token));
                    warning = this.warning;
                    return result;
                }
                catch (ApiException e)
                {
                    error = NewError(e.Code, e.Message);
                    warning = e.Warning;
                }
                catch (Exception e)
                {
                    error = NewError(ErrorCode.UnknownError, e.ToString());
                    warning = null;
                }
                return null;
            }
        }

        private Session FindSession(string token)
        {
            Check(token != null && sessions.ContainsKey(token), ErrorCode.UnauthorizedAccess, "Unknown or closed token");
            return sessions[token];
        }

        private EmptyResponse Empty(string token, Action<Session> body)
        {
            Error error, warning;
            Run(token, s => { body(s); return ""; }, out error, out warning);
            return new EmptyResponse() { Error = error, Warning = warning };
        }

        private ResponseOfItemdAgBPl0t One(string token, Func<UserAccount, Node> body)
        {
            Error error, warning;
            var item = Run(token, s => ToItem(s.Account, body(s.Account)), out error, out warning);
            return new ResponseOfItemdAgBPl0t() { Object = item, Error = error, Warning = warning };
        }

        private ResponseOfArrayOfItemdAgBPl0t Many(string token, Func<UserAccount, IEnumerable<Node>> body)
        {
            Error error, warning;
            var items = Run(token, s => body(s.Account).Select(_ => ToItem(s.Account, _)).ToArray(), out error, out warning);
            return new ResponseOfArrayOfItemdAgBPl0t() { Object = items, Error = error, Warning = warning };
        }

        private ResponseOfstring Text(string token, Func<UserAccount, string> body)
        {
            Error error, warning;
            var text = Run(token, s => body(s.Account), out error, out warning);
            return new ResponseOfstring() { Object = text, Error = error, Warning = warning };
        }

        // IApi

        // Unknown zaToken: AccountCredentialsInvalid. Device not activated: NotAllowed with the activation URL.
        public ResponseOfCloudConfigdAgBPl0t GetConfig(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture)
        {
            lock (sync)
            {
                UserAccount account;
                if (zaToken == null || !accounts.TryGetValue(zaToken, out account))
                {
                    return new ResponseOfCloudConfigdAgBPl0t() { Error = NewError(ErrorCode.AccountCredentialsInvalid, "Unknown access token") };
                }

                var activate = String.Format("{0}Activate?token={1}&device={2}", DialogUrl, Uri.EscapeDataString(zaToken), Uri.EscapeDataString(deviceId ?? ""));
                if (!account.Devices.Contains(deviceId ?? ""))
                {
                    return new ResponseOfCloudConfigdAgBPl0t()
                    {
                        Error = NewError(ErrorCode.NotAllowed, "This device is not activated"),
                        Object = new CloudConfig() { ActivateCloudUrl = activate },
                    };
                }

                var session = new Session() { Token = Guid.NewGuid().ToString("N"), Account = account };
                sessions[session.Token] = session;
                var query = "?token=" + session.Token;
                return new ResponseOfCloudConfigdAgBPl0t()
                {
                    Object = new CloudConfig()
                    {
                        ActivateCloudUrl = activate,
                        ServiceUrl = ServiceUrl,
                        Token = session.Token,
                        CreateFileUrl = FilesUrl + "Create" + query,
                        UpdateFileStreamUrl = FilesUrl + "UpdateStream" + query,
                        UpdateImageUrl = FilesUrl + "UpdateImage" + query,
                        StreamUrl = FilesUrl + "Stream" + query,
                        ImageUrl = FilesUrl + "Image" + query,
                        VideoStreamUrl = FilesUrl + "Video" + query,
                    },
                };
            }
        }

        public ResponseOfAccountdAgBPl0t GetAccount(string token)
        {
            Error error, warning;
            var account = Run(token, s => new Account() { Root = ToItem(s.Account, s.Account.Root) }, out error, out warning);
            return new ResponseOfAccountdAgBPl0t() { Object = account, Error = error, Warning = warning };
        }

        public ResponseOfItemdAgBPl0t GetRoot(string token) => One(token, a => a.Root);

        public ResponseOfItemdAgBPl0t GetBin(string token) => One(token, a => a.Bin);

        public ResponseOfItemdAgBPl0t Get(string token, string[] path) => One(token, a => Resolve(a, path));

        public ResponseOfArrayOfItemdAgBPl0t Enum(string token, string[] path, ItemType filter) =>
            Many(token, a => Sorted(Children(a, AsFolder(Resolve(a, path))).Where(_ => Matches(_, filter))));

        // At or under path; the bin is searched only from within it
        public ResponseOfArrayOfItemdAgBPl0t Find(string token, string[] path, string name, ItemType filter)
        {
            return Many(token, a =>
            {
                var start = Resolve(a, path);
                var inBin = start.Id == BinId || InBin(a, start);
                return Sorted(Subtree(a, start).Where(_ => (inBin || (_.Id != BinId && !InBin(a, _)))
                    && String.Equals(_.Name, name, StringComparison.OrdinalIgnoreCase) && Matches(_, filter)));
            });
        }

        public ResponseOfItemdAgBPl0t CreateFolder(string token, string[] parent, string name)
        {
            return One(token, a =>
            {
                var folder = Editable(a, AsFolder(Resolve(a, parent)));
                CheckName(a, folder, name, null);
                var node = new Node() { Id = NewId(), Name = name, ParentId = folder.Id, IsFolder = true, FolderType = FolderType.Normal };
                a.Items[node.Id] = node;
                Touch(a, node);
                return node;
            });
        }

        // The id the upload URL creates the file under
        public ResponseOfstring CreateFile(string token)
        {
            return Text(token, a =>
            {
                var id = NewId();
                a.NewFileIds.Add(id);
                return id;
            });
        }

        public EmptyResponse Rename(string token, string[] path, string name)
        {
            return Empty(token, s =>
            {
                var a = s.Account;
                var node = Editable(a, NotRoot(a, Resolve(a, path)));
                CheckName(a, a.Items[node.ParentId], name, node);
                node.Name = name;
                Touch(a, node);
            });
        }

        // Outside the bin: moves to the bin (warning MovedToBin). In the bin: removes for good, a folder only once emptied.
        public EmptyResponse Delete(string token, string[] path)
        {
            return Empty(token, s =>
            {
                var a = s.Account;
                var node = NotRoot(a, Resolve(a, path));
                var parent = a.Items[node.ParentId];
                if (InBin(a, node))
                {
                    Check(!Children(a, node).Any(), ErrorCode.FolderIsNotEmpty, "Folder is not empty: " + node.Name);
                    a.Items.Remove(node.Id);
                    Touch(a, parent);
                }
                else
                {
                    node.DeletedFromId = node.ParentId;
                    node.ParentId = BinId;
                    Touch(a, parent);
                    Touch(a, node);
                    warning = NewError(ErrorCode.MovedToBin, "Moved to the bin");
                }
            });
        }

        // Back where it was, or to the root when that folder is gone
        public ResponseOfItemdAgBPl0t Restore(string token, string[] path)
        {
            return One(token, a =>
            {
                var node = Resolve(a, path);
                Check(node.ParentId == BinId, ErrorCode.NotAllowed, "Not in the bin: " + node.Name);
                Node parent;
                if (node.DeletedFromId == null || !a.Items.TryGetValue(node.DeletedFromId, out parent) || parent.Id == BinId || InBin(a, parent))
                {
                    parent = a.Root;
                }
                CheckName(a, parent, node.Name, node);
                Touch(a, a.Bin);
                node.ParentId = parent.Id;
                node.DeletedFromId = null;
                Touch(a, node);
                return node;
            });
        }

        public ResponseOfItemdAgBPl0t Move(string token, string[] src, string[] dst)
        {
            return One(token, a =>
            {
                var node = Editable(a, NotRoot(a, Resolve(a, src)));
                var folder = Editable(a, AsFolder(Resolve(a, dst)));
                Check(!Subtree(a, node).Contains(folder), ErrorCode.NotAllowed, "Can't move a folder into itself");
                if (node.ParentId != folder.Id)
                {
                    CheckName(a, folder, node.Name, node);
                    Touch(a, a.Items[node.ParentId]);
                    node.ParentId = folder.Id;
                    Touch(a, node);
                }
                return node;
            });
        }

        public ResponseOfItemdAgBPl0t Copy(string token, string[] src, string[] dst)
        {
            return One(token, a =>
            {
                var node = Editable(a, NotRoot(a, Resolve(a, src)));
                var folder = Editable(a, AsFolder(Resolve(a, dst)));
                Check(!Subtree(a, node).Contains(folder), ErrorCode.NotAllowed, "Can't copy a folder into itself");
                CheckName(a, folder, node.Name, null);
                CheckSpace(a, StoredSize(a, node));
                var copy = CopyTree(a, node, folder.Id);
                Touch(a, copy);
                return copy;
            });
        }

        public EmptyResponse DeleteAltStream(string token, string[] path, string name)
        {
            return Empty(token, s =>
            {
                var node = Editable(s.Account, AsFile(Resolve(s.Account, path)));
                Check(name != null && node.AltStreams.Remove(name), ErrorCode.NotFound, "No alt stream: " + name);
                Touch(s.Account, node);
            });
        }

        public EmptyResponse DeleteAllStreams(string token, string[] path)
        {
            return Empty(token, s =>
            {
                var node = Editable(s.Account, AsFile(Resolve(s.Account, path)));
                node.AltStreams.Clear();
                Touch(s.Account, node);
            });
        }

        // A null value removes the name
        public ResponseOfItemdAgBPl0t UpdateMetadata(string token, string[] path, string name, string jsonValue)
        {
            return One(token, a =>
            {
                var node = Editable(a, Resolve(a, path));
                Check(!String.IsNullOrEmpty(name), ErrorCode.InvalidParams, "No metadata name");
                if (jsonValue == null)
                {
                    node.Metadata.Remove(name);
                }
                else
                {
                    node.Metadata[name] = jsonValue;
                }
                Touch(a, node);
                return node;
            });
        }

        public ResponseOfstring GetMetadata(string token, string[] path, string name)
        {
            return Text(token, a =>
            {
                string value = null;
                Check(name != null && Resolve(a, path).Metadata.TryGetValue(name, out value), ErrorCode.NotFound, "No metadata: " + name);
                return value;
            });
        }

        public ResponseOfItemdAgBPl0t DeleteImage(string token, string[] path)
        {
            return One(token, a =>
            {
                var node = Editable(a, Resolve(a, path));
                node.Image = null;
                node.ImageFromContent = false;
                Touch(a, node);
                return node;
            });
        }

        // Turns the image, and the content too when the content is that image
        public ResponseOfItemdAgBPl0t UpdateImage(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return One(token, a =>
            {
                var node = Editable(a, Resolve(a, path));
                Check(node.Image != null, ErrorCode.NotAllowed, "No image: " + node.Name);
                using (var bitmap = new Bitmap(new MemoryStream(node.Image)))
                {
                    bitmap.RotateFlip((System.Drawing.RotateFlipType)(int)rotateFlip);
                    node.Image = ToJpeg(bitmap);
                    node.Width = bitmap.Width;
                    node.Height = bitmap.Height;
                }
                if (node.ImageFromContent)
                {
                    node.Content = node.Image;
                }
                Touch(a, node);
                return node;
            });
        }

        public EmptyResponse BeginTrans(string token, TransType type)
        {
            return Empty(token, s =>
            {
                Check(s.Snapshot == null, ErrorCode.NotAllowed, "A transaction is open already");
                s.Snapshot = s.Account.Items.Values.ToDictionary(_ => _.Id, _ => _.Clone());
            });
        }

        public EmptyResponse Rollback(string token)
        {
            return Empty(token, s =>
            {
                Check(s.Snapshot != null, ErrorCode.NotAllowed, "No transaction");
                var version = s.Account.Root.Version;
                s.Account.Items = s.Snapshot;
                s.Account.Root.Version = version + 1; // still a change for the pollers
                s.Snapshot = null;
            });
        }

        public EmptyResponse Commit(string token)
        {
            return Empty(token, s =>
            {
                Check(s.Snapshot != null, ErrorCode.NotAllowed, "No transaction");
                s.Snapshot = null;
            });
        }

        public EmptyResponse OnClose(string token) => Empty(token, s => sessions.Remove(s.Token));

        // The Task twins share the Actions of the operations above; under Mono the synchronous ones are dispatched.
        public Task<ResponseOfCloudConfigdAgBPl0t> GetConfigAsync(string zaToken, AppCode appCode, double appVersion, string deviceId, string culture) { return Task.FromResult(GetConfig(zaToken, appCode, appVersion, deviceId, culture)); }
        public Task<ResponseOfItemdAgBPl0t> CreateFolderAsync(string token, string[] parent, string name) { return Task.FromResult(CreateFolder(token, parent, name)); }
        public Task<EmptyResponse> DeleteAsync(string token, string[] path) { return Task.FromResult(Delete(token, path)); }
        public Task<ResponseOfItemdAgBPl0t> RestoreAsync(string token, string[] path) { return Task.FromResult(Restore(token, path)); }
        public Task<EmptyResponse> DeleteAltStreamAsync(string token, string[] path, string name) { return Task.FromResult(DeleteAltStream(token, path, name)); }
        public Task<EmptyResponse> DeleteAllStreamsAsync(string token, string[] path) { return Task.FromResult(DeleteAllStreams(token, path)); }
        public Task<ResponseOfItemdAgBPl0t> MoveAsync(string token, string[] src, string[] dst) { return Task.FromResult(Move(token, src, dst)); }
        public Task<ResponseOfItemdAgBPl0t> CopyAsync(string token, string[] src, string[] dst) { return Task.FromResult(Copy(token, src, dst)); }
        public Task<EmptyResponse> RenameAsync(string token, string[] path, string name) { return Task.FromResult(Rename(token, path, name)); }
        public Task<ResponseOfAccountdAgBPl0t> GetAccountAsync(string token) { return Task.FromResult(GetAccount(token)); }
        public Task<ResponseOfItemdAgBPl0t> GetRootAsync(string token) { return Task.FromResult(GetRoot(token)); }
        public Task<ResponseOfItemdAgBPl0t> GetBinAsync(string token) { return Task.FromResult(GetBin(token)); }
        public Task<ResponseOfItemdAgBPl0t> GetAsync(string token, string[] path) { return Task.FromResult(Get(token, path)); }
        public Task<ResponseOfArrayOfItemdAgBPl0t> EnumAsync(string token, string[] path, ItemType filter) { return Task.FromResult(Enum(token, path, filter)); }
        public Task<ResponseOfArrayOfItemdAgBPl0t> FindAsync(string token, string[] path, string name, ItemType filter) { return Task.FromResult(Find(token, path, name, filter)); }
        public Task<ResponseOfstring> CreateFileAsync(string token) { return Task.FromResult(CreateFile(token)); }
        public Task<ResponseOfItemdAgBPl0t> UpdateMetadataAsync(string token, string[] path, string name, string jsonValue) { return Task.FromResult(UpdateMetadata(token, path, name, jsonValue)); }
        public Task<ResponseOfstring> GetMetadataAsync(string token, string[] path, string name) { return Task.FromResult(GetMetadata(token, path, name)); }
        public Task<ResponseOfItemdAgBPl0t> DeleteImageAsync(string token, string[] path) { return Task.FromResult(DeleteImage(token, path)); }
        public Task<ResponseOfItemdAgBPl0t> UpdateImageAsync(string token, string[] path, WcfServiceLibrary.Cloud.RotateFlipType rotateFlip, bool isAdobeRgb) { return Task.FromResult(UpdateImage(token, path, rotateFlip, isAdobeRgb)); }
        public Task<EmptyResponse> BeginTransAsync(string token, TransType type) { return Task.FromResult(BeginTrans(token, type)); }
        public Task<EmptyResponse> RollbackAsync(string token) { return Task.FromResult(Rollback(token)); }
        public Task<EmptyResponse> CommitAsync(string token) { return Task.FromResult(Commit(token)); }
        public Task<EmptyResponse> OnCloseAsync(string token) { return Task.FromResult(OnClose(token)); }

        // The plain HTTP URLs of the config (Program.cs passes the requests here)

        // One fragment of an upload (kind: Create, UpdateStream, UpdateImage): the JSON reply, or null before the last fragment
        public string Upload(string kind, NameValueCollection query, byte[] body)
        {
            lock (sync)
            {
                try
                {
                    var a = FindSession(query["token"]).Account;
                    var offset = Int64.Parse(query["offset"] ?? "0");
                    var key = String.Join("/", kind, query["fileId"] ?? query["id"], query["name"]);
                    MemoryStream buffer;
                    if (offset == 0)
                    {
                        a.Uploads[key] = new MemoryStream();
                    }
                    else if (!a.Uploads.TryGetValue(key, out buffer) || buffer.Length != offset)
                    {
                        a.Uploads.Remove(key);
                        throw new ApiException(ErrorCode.InvalidParams, "Fragment out of order at offset " + offset);
                    }
                    buffer = a.Uploads[key];
                    buffer.Write(body, 0, body.Length);
                    if (!String.Equals(query["last"], "True", StringComparison.OrdinalIgnoreCase))
                    {
                        return null;
                    }
                    a.Uploads.Remove(key);
                    return JsonConvert.SerializeObject(new { Id = Store(a, kind, query, buffer.ToArray()).Id });
                }
                catch (ApiException e)
                {
                    return JsonConvert.SerializeObject(new { Error = NewError(e.Code, e.Message), Warning = e.Warning });
                }
            }
        }

        private static Node Store(UserAccount a, string kind, NameValueCollection query, byte[] data)
        {
            Node node;
            var name = query["name"];
            if (kind == "Create")
            {
                var fileId = query["fileId"];
                Check(fileId != null && a.NewFileIds.Contains(fileId), ErrorCode.InvalidParams, "Unknown fileId: " + fileId);
                var parent = Editable(a, AsFolder(Find(a, query["parentId"])));
                CheckName(a, parent, name, null);
                CheckSpace(a, data.Length);
                a.NewFileIds.Remove(fileId);
                node = new Node() { Id = fileId, Name = name, ParentId = parent.Id };
                SetContent(node, data);
                a.Items[node.Id] = node;
            }
            else if (kind == "UpdateStream")
            {
                node = Editable(a, AsFile(Find(a, query["id"])));
                byte[] old;
                if (String.IsNullOrEmpty(name))
                {
                    CheckSpace(a, data.Length - node.Content.Length);
                    SetContent(node, data);
                }
                else
                {
                    CheckSpace(a, data.Length - (node.AltStreams.TryGetValue(name, out old) ? old.Length : 0));
                    node.AltStreams[name] = data;
                }
            }
            else
            {
                node = Editable(a, Find(a, query["id"]));
                int width, height;
                Check(IsJpeg(data, out width, out height), ErrorCode.InvalidParams, "Not a JPEG image");
                node.Image = data;
                node.Width = width;
                node.Height = height;
                node.ImageFromContent = false;
            }
            Touch(a, node);
            return node;
        }

        // The bytes a GET URL asks for (kind: Stream, Image, Video), null when there are none
        public byte[] Read(string kind, NameValueCollection query)
        {
            lock (sync)
            {
                var a = FindSession(query["token"]).Account;
                Node node;
                byte[] stream;
                if (!a.Items.TryGetValue(query["id"] ?? "", out node) || node.IsFolder && kind != "Image")
                {
                    return null;
                }
                if (kind == "Image")
                {
                    int width, height;
                    Int32.TryParse(query["width"], out width);
                    Int32.TryParse(query["height"], out height);
                    return node.Image == null ? null : Scale(node.Image, width, height);
                }
                var name = kind == "Stream" ? query["name"] : null;
                return String.IsNullOrEmpty(name) ? node.Content : (node.AltStreams.TryGetValue(name, out stream) ? stream : null);
            }
        }

        public bool Activate(string zaToken, string deviceId)
        {
            lock (sync)
            {
                UserAccount account;
                if (zaToken == null || String.IsNullOrEmpty(deviceId) || !accounts.TryGetValue(zaToken, out account))
                {
                    return false;
                }
                account.Devices.Add(deviceId);
                return true;
            }
        }

        public bool Share(string token, string id)
        {
            lock (sync)
            {
                var a = FindSession(token).Account;
                Node node;
                if (!a.Items.TryGetValue(id ?? "", out node) || node.FolderType != FolderType.Normal || !node.IsFolder || InBin(a, node))
                {
                    return false;
                }
                node.IsShare = true;
                Touch(a, node);
                return true;
            }
        }

        // Images

        private static bool IsJpeg(byte[] data, out int width, out int height)
        {
            width = height = 0;
            if (data == null || data.Length < 4 || data[0] != 0xFF || data[1] != 0xD8)
            {
                return false;
            }
            try
            {
                using (var image = System.Drawing.Image.FromStream(new MemoryStream(data)))
                {
                    width = image.Width;
                    height = image.Height;
                    return true;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        private static byte[] ToJpeg(System.Drawing.Image image)
        {
            using (var memory = new MemoryStream())
            {
                image.Save(memory, ImageFormat.Jpeg);
                return memory.ToArray();
            }
        }

        // Scaled down to fit the box (0 = no limit); never enlarged
        private static byte[] Scale(byte[] jpeg, int width, int height)
        {
            using (var image = new Bitmap(new MemoryStream(jpeg)))
            {
                var factor = Math.Min(width > 0 ? (double)width / image.Width : 1, height > 0 ? (double)height / image.Height : 1);
                if (factor >= 1)
                {
                    return jpeg;
                }
                using (var small = new Bitmap(image, Math.Max(1, (int)Math.Round(image.Width * factor)), Math.Max(1, (int)Math.Round(image.Height * factor))))
                {
                    return ToJpeg(small);
                }
            }
        }
    }
}
