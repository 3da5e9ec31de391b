/*
 * Implements the API as one session-scoped instance per client connection, with concurrent calls
 * allowed. The first path segment of each request picks a named backend. Init builds the backends:
 * a Facebook one when configured, and a cloud one from the caller's token. Routed operations pass
 * through Call, which strips that segment and turns exceptions into error responses. Results feed
 * a process-wide item cache, and successful changes go to a shared change list that clients poll
 * with GetChanges. Content travels as byte arrays, local file paths or named pipes, and an
 * optional idle timer closes the backends.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using WcfServiceLibrary.Services;

namespace WcfServiceLibrary
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class WcfApiService : IWcfApiService
    {
        /// <summary>
        /// Map from a path, with its segments joined by '/', to the last item seen there; every
        /// access locks the dictionary, and all sessions share one instance through Cache.
        /// </summary>
        public class ItemCache
        {
            private Dictionary<string, Item> items = new Dictionary<string, Item>();

            private static string Key(string[] path)
            {
                // For example ["cloud", "x", "y"] becomes "cloud/x/y"; the empty path gives the
                // empty key.
                return String.Join("/", path);
            }

            public void Set(string[] path, Item item)
            {
                lock (items)
                {
                    items[Key(path)] = item;
                }
            }

            public Item Get(string[] path)
            {
                lock (items)
                {
                    Item item;
                    return items.TryGetValue(Key(path), out item) ? item : null;
                }
            }

            // The cached item of each step of the path, null where none
            public Item[] ToItems(string[] path)
            {
                // For [a, b, c] this looks up [a], [a, b] and [a, b, c], each under its own lock.
                return Enumerable.Range(1, path.Length).Select(a => Get(path.Take(a).ToArray())).ToArray();
            }

            public void Remove(string[] path)
            {
                var key = Key(path);
                lock (items)
                {
                    // Removes the entry and all its descendants: key "cloud/x" drops "cloud/x" and
                    // "cloud/x/y" but keeps "cloud/xy". An empty key clears everything. Keys are
                    // copied with ToArray because the dictionary can't change while it is
                    // enumerated.
                    foreach (var k in items.Keys.Where(a => key.Length == 0 || a == key || a.StartsWith(key + "/")).ToArray())
                    {
                        items.Remove(k);
                    }
                }
            }
        }

        /// <summary>
        /// Static, so a value set by any session is seen by all.
        /// </summary>
        public static bool OfflineMode { get; set; }
        /// <summary>
        /// Cache and Changes are shared by every session in the process, unlike the per-instance
        /// fields below.
        /// </summary>
        public static ItemCache Cache = new ItemCache();
        public static ChangeList Changes = new ChangeList();

        /// <summary>
        /// Backends keyed by the first path segment; each access locks the dictionary because calls
        /// on one session may run concurrently.
        /// </summary>
        private Dictionary<string, IService> services = new Dictionary<string, IService>();
        /// <summary>
        /// Writes to the default log until Init replaces it with one named by the caller's log id.
        /// </summary>
        private Logger log = new Logger(null);
        /// <summary>
        /// Kept so RefreshAuthorization can rerun Init with the same arguments.
        /// </summary>
        private string[] initArgs;
        private ChangesState changesState = ChangesState.Running;
        /// <summary>
        /// Updated by routed calls, Ping, Timeout and GetChanges; the idle timer measures from it.
        /// </summary>
        private DateTime lastCall = DateTime.Now;
        private Timer timer;

        public Response Init(string culture, string accessToken, string deviceId, string logId)
        {
            initArgs = new string[] { culture, accessToken, deviceId, logId };
            log = new Logger(logId);
            log.Write("Init culture={0} deviceId={1} offline={2}", culture, deviceId, OfflineMode);
            // Existing backends are closed first, so calling Init again replaces them rather than
            // adding to them.
            CloseServices();

            try
            {
                var facebookToken = ConfigurationManager.AppSettings["FacebookAccessToken"];
                // The Facebook backend is registered only when a token is configured; otherwise
                // its paths answer NotFound from Call.
                if (!String.IsNullOrEmpty(facebookToken))
                {
                    var facebook = new FacebookService(facebookToken);
                    lock (services)
                    {
                        services["facebook"] = facebook;
                    }
                }
                // If building the cloud backend throws, a Facebook backend already added stays
                // registered while the error is returned.
                var cloud = new CloudService(accessToken, culture, log, deviceId);
                lock (services)
                {
                    services["cloud"] = cloud;
                }
            }
            catch (ResponseException e)
            {
                // A ResponseException already holds a ready error response, which is logged and
                // returned as is; any other exception becomes UnknownError with its message.
                log.Write("Init: {0} {1}", e.Response.Error.Code, e.Response.Error.Message);
                return e.Response;
            }
            catch (Exception e)
            {
                log.Write("Init: {0}", e);
                return Response.UnknownError(e.Message);
            }

            return Response.OK;
        }

        public void RefreshAuthorization()
        {
            // Does nothing before the first Init.
            if (initArgs != null)
            {
                Init(initArgs[0], initArgs[1], initArgs[2], initArgs[3]);
            }
        }

        public void Ping()
        {
            lastCall = DateTime.Now;
        }

        public Response Timeout(int timeout)
        {
            lastCall = DateTime.Now;
            if (timer != null)
            {
                timer.Dispose();
            }
            // A timeout of zero or less only cancels the previous timer. Otherwise the first check
            // runs after timeout ms and then every min(timeout, 1000) ms. E.g. with 5000 it checks
            // every second from 5 s on, so closing follows within about a second of the limit.
            timer = timeout <= 0 ? null : new Timer(_ =>
            {
                if ((DateTime.Now - lastCall).TotalMilliseconds > timeout)
                {
                    log.Write("Timeout: no call within {0} ms", timeout);
                    // Disposes itself before closing the backends so the check does not fire
                    // again; a later Init does not restart it.
                    timer.Dispose();
                    CloseServices();
                }
            }, null, timeout, Math.Min(timeout, 1000));
            return Response.OK;
        }

        public void Sleep(int ms)
        {
            // Blocks only the calling thread; in concurrent mode other calls on the session still
            // run.
            Thread.Sleep(ms);
        }

        public void OpenConsole()
        {
            // Affects only this session's logger; a later Init creates a new logger with Console
            // off.
            log.Console = true;
        }

        public void OnClose()
        {
            CloseServices();
        }

        public void SetOfflineMode(bool value)
        {
            OfflineMode = value;
        }

        public void SetChanges(ChangesState state)
        {
            // Paused makes GetChanges return an empty list, but changes are still recorded
            // meanwhile.
            changesState = state;
        }

        private void CloseServices()
        {
            lock (services)
            {
                foreach (var service in services.Values)
                {
                    try
                    {
                        // Each backend is closed separately so one failure is logged without
                        // stopping the rest. The dictionary is then emptied, so routed calls
                        // answer NotFound until Init runs again.
                        service.OnClose();
                    }
                    catch (Exception e)
                    {
                        log.Write("OnClose: {0}", e.Message);
                    }
                }
                services.Clear();
            }
        }

        private Response<T> Call<T>(string[] path, Func<IService, string[], Response<T>> action)
        {
            // Refreshes the idle clock before any check, so even rejected calls count as activity.
            lastCall = DateTime.Now;
            if (path == null || path.Length == 0)
            {
                // The root has no backend; operations that accept the root handle it before
                // calling here.
                return Response.NotAllowed;
            }

            IService service;
            lock (services)
            {
                // Only the lookup holds the lock; the backend call itself runs unlocked, so slow
                // operations don't block other calls.
                if (!services.TryGetValue(path[0], out service))
                {
                    return Response.NotFound;
                }
            }

            try
            {
                // The backend sees the path without its own name: ["cloud", "a", "b"] becomes
                // ["a", "b"].
                return action(service, path.Skip(1).ToArray());
            }
            catch (ResponseException e)
            {
                log.Write("{0}: {1} {2}", String.Join("/", path), e.Response.Error.Code, e.Response.Error.Message);
                return e.Response;
            }
            catch (Exception e)
            {
                log.Write("{0}: {1}", String.Join("/", path), e);
                // The backend may map the failure to its own response, and receives the full path,
                // service name included. A null answer falls back to UnknownError with the
                // message.
                return service.OnError(e, path) ?? Response.UnknownError(e.Message);
            }
        }

        private Response Call(string[] path, Func<IService, string[], Response> action)
        {
            // The action's Response converts implicitly to Response<object>; afterwards only the
            // status fields are copied back.
            var response = Call<object>(path, (service, servicePath) => action(service, servicePath));
            return new Response() { Error = response.Error, Warning = response.Warning, OpenUrl = response.OpenUrl };
        }

        private static Response<T> Cached<T>(string[] path, Response<T> response, Func<T, Item[]> items)
        {
            // Only successful responses with a result are cached. Each item is stored under the
            // parent path plus its Id; e.g. ["cloud", "f"] with Id "p1" gives "cloud/f/p1".
            if (response.Error == null && response.Result != null)
            {
                foreach (var item in items(response.Result))
                {
                    Cache.Set(Helper.PathAdd(path, item.Id), item);
                }
            }
            return response;
        }

        private static TResponse Changed<TResponse>(string[] path, TResponse response, Error error, ChangeType changeType)
        {
            if (error == null)
            {
                var item = Cache.Get(path);
                // Records the change only on success; the item type comes from the cache, or is
                // Folder|File when the path was never cached.
                Changes.Add(path, item != null ? item.Type : ItemType.Folder | ItemType.File, changeType);
            }
            return response;
        }

        private static Response Changed(string[] path, Response response, ChangeType changeType)
        {
            return Changed(path, response, response.Error, changeType);
        }

        private Response<Item> Created(string[] path, Response<Item> response)
        {
            Cached(path, response, a => new Item[] { a });
            // Without a result there is nothing to record; otherwise the Create is logged under
            // the new item's path, parent plus Id.
            return response.Result == null ? response : Changed(Helper.PathAdd(path, response.Result.Id), response, response.Error, ChangeType.Create);
        }

        private Item ServiceItem(string name)
        {
            var item = new Item()
            {
                Id = name,
                DisplayName = name,
                Type = ItemType.Service,
                AllowedOperations = new AllowedOperations() { EnumFolders = true, EnumFiles = true },
            };
            // Getting or listing a service also caches it under its one-segment path.
            Cache.Set(new string[] { name }, item);
            return item;
        }

        private Item[] ServiceItems()
        {
            lock (services)
            {
                return services.Keys.Select(ServiceItem).ToArray();
            }
        }

        private static bool IsRoot(string[] path)
        {
            return path == null || path.Length == 0;
        }

        public Response<Change[]> GetChanges(string[] path, long time, ItemType filter)
        {
            lastCall = DateTime.Now;
            return new Response<Change[]>() { Result = changesState == ChangesState.Paused ? new Change[0] : Changes.Get(path, time, filter) };
        }

        public Response<Item> Get(string[] path)
        {
            if (IsRoot(path))
            {
                // The root is built here: empty id and name, folders only, and it is never cached.
                return new Response<Item>() { Result = new Item() { Id = "", DisplayName = "", Type = ItemType.Root, AllowedOperations = new AllowedOperations() { EnumFolders = true } } };
            }
            if (path.Length == 1)
            {
                lock (services)
                {
                    // A known service name is answered locally; an unknown one falls through to
                    // Call, which answers NotFound.
                    if (services.ContainsKey(path[0]))
                    {
                        return new Response<Item>() { Result = ServiceItem(path[0]) };
                    }
                }
            }

            var response = Call(path, (service, p) => service.Get(p));
            if (response.Error == null && response.Result != null)
            {
                // Cached under the requested path itself, unlike Cached, which keys by parent plus
                // Id.
                Cache.Set(path, response.Result);
            }
            return response;
        }

        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            if (IsRoot(path))
            {
                return new Response<Item[]>() { Result = ServiceItems() };
            }
            // A listing caches every returned item under the listed path.
            return Cached(path, Call(path, (service, p) => service.Enum(p, filter)), a => a);
        }

        public Response<Item[]> Find(string[] path, string name, ItemType filter)
        {
            if (IsRoot(path))
            {
                // Case-insensitive, whole-name match against the service names.
                return new Response<Item[]>() { Result = ServiceItems().Where(a => String.Compare(a.DisplayName, name, true) == 0).ToArray() };
            }
            return Cached(path, Call(path, (service, p) => service.Find(p, name, filter)), a => a);
        }

        public Response<Item> CreateFolder(string[] path, string name)
        {
            return Created(path, Call(path, (service, p) => service.CreateFolder(p, name)));
        }

        public Response<Item> CreateFile(string[] path, string name, byte[] bytes)
        {
            // The byte-array, pipe and file-path variants differ only in how the content stream is
            // obtained.
            return Created(path, Call(path, (service, p) => service.CreateFile(p, name, new MemoryStream(bytes))));
        }

        public Response<Item> Pipe_CreateFile(string[] path, string name, string pipeName)
        {
            // ReadPipe runs inside the action, so a pipe failure is caught by Call and becomes an
            // error response.
            return Created(path, Call(path, (service, p) => service.CreateFile(p, name, ReadPipe(pipeName))));
        }

        public Response<Item> File_CreateFile(string[] path, string name, string filePath)
        {
            return Created(path, Call(path, (service, p) =>
            {
                // The file is opened inside the action, so a missing file becomes an error
                // response, and the file is closed once the backend returns.
                using (var stream = File.OpenRead(filePath))
                {
                    return service.CreateFile(p, name, stream);
                }
            }));
        }

        public Response Delete(string[] path)
        {
            // The recorded type is whatever the cache held for this path, since Delete does not
            // remove it from the cache.
            return Changed(path, Call(path, (service, p) => service.Delete(p)), ChangeType.Delete);
        }

        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            return Changed(path, Call(path, (service, p) => service.SortByKey(p, key, descOrNewToBegin)), ChangeType.Sort);
        }

        public Response SortCustom(string[] path, string[] id)
        {
            return Changed(path, Call(path, (service, p) => service.SortCustom(p, id)), ChangeType.Sort);
        }

        public Response Rename(string[] path, string name)
        {
            return Changed(path, Call(path, (service, p) => service.Rename(p, name)), ChangeType.Rename);
        }

        public Response UpdateFileStream(string[] path, byte[] bytes, string streamName)
        {
            return Changed(path, Call(path, (service, p) => service.UpdateFileStream(p, new MemoryStream(bytes), streamName)), ChangeType.UpdateFileStream);
        }

        public Response Pipe_UpdateFileStream(string[] path, string pipeName, string streamName)
        {
            return Changed(path, Call(path, (service, p) => service.UpdateFileStream(p, ReadPipe(pipeName), streamName)), ChangeType.UpdateFileStream);
        }

        public Response<Item> File_UpdateFileStream(string[] path, string filePath, string streamName)
        {
            var response = Call(path, (service, p) =>
            {
                using (var stream = File.OpenRead(filePath))
                {
                    Response<Item> updated = service.UpdateFileStream(p, stream, streamName);
                    // UpdateFileStream's plain Response converts implicitly to Response<Item>. On
                    // success a fresh Get supplies the item returned to the client; a failure is
                    // returned unchanged.
                    return updated.Error != null ? updated : service.Get(p);
                }
            });
            // The generic overload takes the error separately because Response<Item> is not a
            // Response.
            return Changed(path, response, response.Error, ChangeType.UpdateFileStream);
        }

        public Response<byte[]> GetFileStream(string[] path, string name)
        {
            // Map drains the stream to bytes only when the backend returned one; errors pass
            // through with a null result.
            return Call(path, (service, p) => Map(service.GetFileStream(p, name), Helper.ReadAll));
        }

        public Response<string> Pipe_GetFileStream(string[] path, string name)
        {
            // Pipe variants return a pipe name instead of bytes, and the client connects to it to
            // read the content.
            return Call(path, (service, p) => Map(service.GetFileStream(p, name), ServePipe));
        }

        public Response<byte[]> GetImage(string[] path, int maxWidth, int maxHeight)
        {
            return Call(path, (service, p) => Map(service.GetImage(p, maxWidth, maxHeight), Helper.ReadAll));
        }

        public Response<string> Pipe_GetImage(string[] path, int maxWidth, int maxHeight)
        {
            return Call(path, (service, p) => Map(service.GetImage(p, maxWidth, maxHeight), ServePipe));
        }

        public Response Pipe_UpdateImage(string[] path, string pipeName)
        {
            return Changed(path, Call(path, (service, p) => service.UpdateImage(p, ReadPipe(pipeName))), ChangeType.UpdateImage);
        }

        public Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            var response = Call(path, (service, p) => service.UpdateImage(p, rotateFlip, isAdobeRgb));
            return Changed(path, response, response.Error, ChangeType.UpdateImage);
        }

        public Response DeleteImage(string[] path)
        {
            // Deleting an image is recorded as an image update, not as a delete.
            return Changed(path, Call(path, (service, p) => service.DeleteImage(p)), ChangeType.UpdateImage);
        }

        public Response DeleteAltStream(string[] path, string name)
        {
            // Stream deletions are recorded as stream updates.
            return Changed(path, Call(path, (service, p) => service.DeleteAltStream(p, name)), ChangeType.UpdateFileStream);
        }

        public Response DeleteAllStreams(string[] path)
        {
            return Changed(path, Call(path, (service, p) => service.DeleteAllStreams(p)), ChangeType.UpdateFileStream);
        }

        public Response UpdateMetadata(string[] path, string name, string jsonValue)
        {
            return Changed(path, Call(path, (service, p) => service.UpdateMetadata(p, name, jsonValue)), ChangeType.UpdateMetadata);
        }

        public Response<string> GetMetadata(string[] path, string name)
        {
            return Call(path, (service, p) => service.GetMetadata(p, name));
        }

        public Response<string> GetVideoStreamUrl(string[] path, int height)
        {
            return Call(path, (service, p) => service.GetVideoStreamUrl(p, height));
        }

        public Response CallCustomOp(string[] path, string name)
        {
            // The shared change list is handed to the backend, and nothing is recorded here.
            return Call(path, (service, p) => service.CallCustomOp(p, name, Changes));
        }

        public void RemoveFromCache(string[] path)
        {
            // A null path clears the whole cache, because the empty key matches every entry.
            Cache.Remove(path ?? new string[0]);
        }

        public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
        {
            // Across services the answer is No without asking a backend; within one, the
            // destination is passed without its service segment. Call rejects a null or empty src
            // before SameService reads src[0].
            return Call(src, (service, p) => SameService(src, dst) ? service.CanMove(p, dst.Skip(1).ToArray(), localOnly) : new Response<CanDoIt>() { Result = CanDoIt.No });
        }

        public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
        {
            return Call(src, (service, p) => SameService(src, dst) ? service.CanCopy(p, dst.Skip(1).ToArray(), localOnly) : new Response<CanDoIt>() { Result = CanDoIt.No });
        }

        public Response<Item> Move(string[] src, string[] dst)
        {
            // Created caches the result and records a Create under dst. Only on success is a
            // Delete recorded for src and src's cache subtree dropped.
            var response = Created(dst, Call(src, (service, p) => SameService(src, dst) ? service.Move(p, dst.Skip(1).ToArray()) : Response.NotAllowed));
            if (response.Error == null)
            {
                // Passes null as the error so the Delete is recorded, since success was checked
                // above.
                Changed(src, response, null, ChangeType.Delete);
                Cache.Remove(src);
            }
            return response;
        }

        public Response<Item> Copy(string[] src, string[] dst)
        {
            return Created(dst, Call(src, (service, p) => SameService(src, dst) ? service.Copy(p, dst.Skip(1).ToArray()) : Response.NotAllowed));
        }

        private static bool SameService(string[] src, string[] dst)
        {
            // A root destination never counts as the same service, so moves and copies to the root
            // are refused.
            return !IsRoot(dst) && src[0] == dst[0];
        }

        public Response BeginTrans(string[] path, TransType type)
        {
            // Only the path's first segment matters here: it picks the backend whose transaction
            // is started.
            return Call(path, (service, p) => service.BeginTrans(type));
        }

        public Response Rollback(string[] path)
        {
            return Call(path, (service, p) => service.Rollback());
        }

        public Response Commit(string[] path)
        {
            return Call(path, (service, p) => service.Commit());
        }

        public Response<byte[]> GetIconStream(string id)
        {
            // Icons are embedded resources named after the id; e.g. id "Share" reads
            // WcfServiceLibrary.Resources.Share.png.
            var icon = typeof(WcfApiService).Assembly.GetManifestResourceStream("WcfServiceLibrary.Resources." + id + ".png");
            if (icon == null)
            {
                return Response.NotFound;
            }
            return new Response<byte[]>() { Result = Helper.ReadAll(icon) };
        }

        // The same answer with its result mapped, where it has one
        private static Response<TResult> Map<T, TResult>(Response<T> response, Func<T, TResult> map) where T : class
        {
            // A null result stays at its default, so map is never called with null.
            return new Response<TResult>()
            {
                Error = response.Error,
                Warning = response.Warning,
                OpenUrl = response.OpenUrl,
                Result = response.Result != null ? map(response.Result) : default(TResult),
            };
        }

        // Serves the content on a new named pipe, returns its name
        private static string ServePipe(Stream content)
        {
            // A new GUID in N format makes each pipe name unique.
            var name = "Garbedor_" + Guid.NewGuid().ToString("N");
            var pipe = new NamedPipeServerStream(name, PipeDirection.Out);
            // The background thread waits for one client, copies all content to it and then
            // disposes the pipe and the content stream. The method returns the name at once,
            // before any client connects.
            new Thread(() =>
            {
                using (pipe)
                using (content)
                {
                    try
                    {
                        pipe.WaitForConnection();
                        content.CopyTo(pipe);
                    }
                    catch (IOException)
                    {
                        // The client closed the pipe before the end
                    }
                }
            }) { IsBackground = true }.Start();
            return name;
        }

        private static Stream ReadPipe(string pipeName)
        {
            using (var pipe = new NamedPipeClientStream(".", pipeName, PipeDirection.In))
            {
                // Waits at most 10 seconds for the server end; a TimeoutException then propagates
                // to Call.
                pipe.Connect(10000);
                // Reads all content into memory before the pipe closes, so the backend gets a
                // stream that no longer depends on the pipe.
                return new MemoryStream(Helper.ReadAll(pipe));
            }
        }
    }
}
