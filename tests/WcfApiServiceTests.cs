/*
 * Drives the api the way the app does, one test per area: sessions, browsing, tree changes,
 * content and alternate streams over calls, named pipes and local files, images, metadata, moves,
 * transactions, change tracking, custom operations and video URLs. Each test opens a session on
 * its own account name and builds paths by appending returned ids to the account path. Helpers
 * build JPEG and MP4 content and feed bytes through a named pipe the host reads. The cache checks
 * read WcfApiService.Cache directly, so the host runs in the test's own process.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using WcfServiceLibrary;
using Xunit;

namespace Tests
{
    // What the app does through IWcfApiService, each through the started host, as the app calls it
    [Collection("BackEnd")]
    public class WcfApiServiceTests
    {
        private BackEnd backEnd;

        public WcfApiServiceTests(BackEnd backEnd)
        {
            this.backEnd = backEnd;
        }

        /// <summary>
        /// Encodes a blank bitmap of the given size as JPEG, for uploads whose image size is then
        /// checked.
        /// </summary>
        public static byte[] Jpeg(int width, int height)
        {
            using (var bitmap = new Bitmap(width, height))
            using (var memory = new MemoryStream())
            {
                bitmap.Save(memory, ImageFormat.Jpeg);
                return memory.ToArray();
            }
        }

        // An MP4 movie header ("mvhd", version 0) of a video that lasts this long
        private static byte[] Mp4(int seconds)
        {
            // Only the fields read here are set: the type at offset 4, the timescale 1000 at
            // offset 20 and the duration at offset 24, each big-endian as MP4 stores them. Mp4(90)
            // writes 90000, which at 1000 units per second reads back as 90 seconds.
            var header = new byte[32];
            Encoding.ASCII.GetBytes("mvhd").CopyTo(header, 4);
            BitConverter.GetBytes(IPAddress.HostToNetworkOrder(1000)).CopyTo(header, 20);
            BitConverter.GetBytes(IPAddress.HostToNetworkOrder(seconds * 1000)).CopyTo(header, 24);
            return header;
        }

        private static Size SizeOf(byte[] jpeg)
        {
            using (var image = Image.FromStream(new MemoryStream(jpeg)))
            {
                return image.Size;
            }
        }

        private static string[] Path(string[] parent, Item item)
        {
            return Helper.PathAdd(parent, item.Id);
        }

        [Fact]
        public void HostServesTheApiAndTheTestService()
        {
            var api = backEnd.Session();
            // An empty path addresses the root.
            Assert.Equal(ItemType.Root, api.Get(new string[0]).Result.Type);
            Assert.Equal(5, backEnd.Open<ITestService>("TestService", BackEnd.Port + 1).Add(2, 3));
        }

        [Fact]
        public void SessionAuthorizesTheDeviceAndCloses()
        {
            var api = backEnd.Session();
            // A null device id fails with this exact message before any authorization.
            Assert.Equal("DeviceId not found", api.Init("en", "session", null, "session").Error.Message);
            var response = api.Init("en", "session", "new-device", "session");
            // An unknown device must be authorized first; the test fetches the returned URL, as a
            // user would open it, and then asks the session to refresh.
            Assert.Equal(ErrorCode.RequireAuthorization, response.Error.Code);
            new WebClient().DownloadString(response.OpenUrl.Url);
            api.RefreshAuthorization();
            Assert.Single(api.Enum(new[] { "cloud" }, ItemType.All).Result);

            api.Ping();
            api.Sleep(10);
            api.OpenConsole();
            api.OnClose();
            // After OnClose the session no longer finds the account.
            Assert.Equal(ErrorCode.NotFound, api.Enum(new[] { "cloud" }, ItemType.All).Error.Code);

            string[] account;
            api = backEnd.Session("session", out account);
            // The test expects the session to be gone within the 2 s wait after Timeout(300).
            Assert.Null(api.Timeout(300).Error);
            Thread.Sleep(2000);
            Assert.Equal(ErrorCode.NotFound, api.Enum(new[] { "cloud" }, ItemType.All).Error.Code);
        }

        [Fact]
        public void BrowseTheRootTheAccountFoldersAndBin()
        {
            string[] account;
            var api = backEnd.Session("browse", out account);
            // The root lists "cloud" as a service, and Find at the root matches it by name.
            Assert.Contains(api.Enum(new string[0], ItemType.All).Result, a => a.Id == "cloud" && a.Type == ItemType.Service);
            Assert.Single(api.Find(new string[0], "cloud", ItemType.All).Result);

            var folder = api.CreateFolder(account, "Trip").Result;
            var photo = api.CreateFile(Path(account, folder), "a.jpg", Jpeg(60, 40)).Result;
            api.CreateFile(Path(account, folder), "b.mp4", Mp4(90));
            var items = api.Enum(account, ItemType.All).Result;
            // The account listing includes its bin, and a folder offers CreateFile.
            Assert.Contains(items, a => a.Type.HasFlag(ItemType.Bin));
            Assert.Contains(items, a => a.Id == folder.Id && a.Type == ItemType.Folder && a.AllowedOperations.CreateFile != null);

            var files = api.Enum(Path(account, folder), ItemType.File).Result;
            var image = files.Single(a => a.DisplayName == "a.jpg");
            Assert.Equal(FileType.Image, image.FileType);
            Assert.Equal(60, image.ImageInfo.Width);
            // A new video waits in the queue; its length comes from the mvhd duration.
            Assert.Equal(Video.State.InQueue, files.Single(a => a.DisplayName == "b.mp4").Video.Status);
            Assert.Equal(90, files.Single(a => a.DisplayName == "b.mp4").Video.Length);
            // Find matches names regardless of case.
            Assert.Equal(photo.Id, api.Find(account, "A.JPG", ItemType.File).Result.Single().Id);
            Assert.Equal(photo.Id, api.Get(Path(Path(account, folder), photo)).Result.Id);
            // Get leaves the item in the static cache, keyed by its path.
            Assert.NotNull(WcfApiService.Cache.Get(Path(Path(account, folder), photo)));
        }

        [Fact]
        public void ChangeTheTree()
        {
            string[] account;
            var api = backEnd.Session("tree", out account);
            var folder = Path(account, api.CreateFolder(account, "Old").Result);
            var content = Enumerable.Range(0, 2500).Select(a => (byte)a).ToArray();
            // FragmentSize is static, so it is restored right after the upload; the 2500 bytes are
            // more than the 1000 set here. Tests in one xUnit collection run one at a time, so no
            // other test sees the change.
            var fragmentSize = Helper.FragmentSize;
            Helper.FragmentSize = 1000;
            var file = Path(folder, api.CreateFile(folder, "big.bin", content).Result);
            Helper.FragmentSize = fragmentSize;
            Assert.Equal(content, api.GetFileStream(file, "").Result);

            Assert.Null(api.Rename(folder, "New").Error);
            Assert.Equal("New", api.Get(folder).Result.DisplayName);
            // Sorting is not offered on these folders, by key or by custom order.
            Assert.Equal(ErrorCode.NotAllowed, api.SortByKey(folder, "name", false).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, api.SortCustom(folder, new string[0]).Error.Code);

            // Delete moves the folder into the bin, where it offers Restore; restoring asks for a
            // refresh and brings it back under its new name.
            Assert.Null(api.Delete(folder).Error);
            var bin = api.Enum(account, ItemType.Folder).Result.Single(a => a.Type.HasFlag(ItemType.Bin));
            var deleted = api.Enum(Path(account, bin), ItemType.All).Result.Single();
            Assert.Contains(deleted.CustomOperations, a => a.Name == "Restore");
            Assert.Equal(ErrorCode.RequiredRefresh, api.CallCustomOp(Path(Path(account, bin), deleted), "Restore").Warning.Code);
            Assert.Contains(api.Enum(account, ItemType.Folder).Result, a => a.DisplayName == "New");
        }

        [Fact]
        public void ReadAndWriteContentAndAltStreams()
        {
            string[] account;
            var api = backEnd.Session("content", out account);
            var file = Path(account, api.CreateFile(account, "a.txt", Encoding.UTF8.GetBytes("one")).Result);

            Assert.Null(api.UpdateFileStream(file, Encoding.UTF8.GetBytes("two"), "").Error);
            // An alternate stream is addressed by name, which may hold spaces and ampersands, and
            // lives beside the main stream without changing it.
            Assert.Null(api.UpdateFileStream(file, Encoding.UTF8.GetBytes("note"), "x m&p").Error);
            Assert.Equal("two", Encoding.UTF8.GetString(api.GetFileStream(file, "").Result));
            Assert.Equal("note", Encoding.UTF8.GetString(api.GetFileStream(file, "x m&p").Result));
            Assert.Equal("x m&p", api.Get(file).Result.AltStreams.Single().Name);
            Assert.Null(api.DeleteAltStream(file, "x m&p").Error);
            // With no alternate streams left, AltStreams is null, not an empty list.
            Assert.Null(api.Get(file).Result.AltStreams);
            api.UpdateFileStream(file, Encoding.UTF8.GetBytes("a"), "s1");
            Assert.Null(api.DeleteAllStreams(file).Error);
            Assert.Null(api.Get(file).Result.AltStreams);

            // Pipe_GetFileStream answers with a pipe name; the host writes the content there and
            // the client reads until the pipe ends.
            using (var pipe = new NamedPipeClientStream(".", api.Pipe_GetFileStream(file, "").Result, PipeDirection.In))
            {
                pipe.Connect(5000);
                Assert.Equal("two", new StreamReader(pipe).ReadToEnd());
            }
            // A reader that leaves before the end does not stop the host (an unhandled exception would)
            object unhandled = null;
            UnhandledExceptionEventHandler handler = (sender, e) => unhandled = e.ExceptionObject;
            AppDomain.CurrentDomain.UnhandledException += handler;
            // Two million bytes, so the host is still writing when the reader disconnects after
            // one byte; the 1 s wait gives it time to hit the broken pipe before the handler is
            // removed.
            var big = Path(account, api.CreateFile(account, "big.bin", new byte[2000000]).Result);
            using (var pipe = new NamedPipeClientStream(".", api.Pipe_GetFileStream(big, "").Result, PipeDirection.In))
            {
                pipe.Connect(5000);
                pipe.ReadByte();
            }
            Thread.Sleep(1000);
            AppDomain.CurrentDomain.UnhandledException -= handler;
            Assert.Null(unhandled);
            // Send serves the bytes on a pipe that the host reads to replace the main stream or to
            // create b.txt.
            Assert.Null(Send(Encoding.UTF8.GetBytes("three"), pipeName => api.Pipe_UpdateFileStream(file, pipeName, "")).Error);
            Assert.Equal("three", Encoding.UTF8.GetString(api.GetFileStream(file, "").Result));
            var piped = Send(Encoding.UTF8.GetBytes("piped"), pipeName => api.Pipe_CreateFile(account, "b.txt", pipeName)).Result;
            Assert.Equal("piped", Encoding.UTF8.GetString(api.GetFileStream(Path(account, piped), "").Result));

            var local = System.IO.Path.GetTempFileName();
            File.WriteAllText(local, "local");
            // The host reads the local file by path; after it is rewritten, the update's size is
            // 6, the length of "local2".
            var created = api.File_CreateFile(account, "c.txt", local).Result;
            File.WriteAllText(local, "local2");
            Assert.Equal(6, api.File_UpdateFileStream(Path(account, created), local, "").Result.Size);
            File.Delete(local);
        }

        // Serves the bytes on a new pipe while the call reads it
        private static T Send<T>(byte[] bytes, Func<string, T> call)
        {
            // A unique name keeps runs from clashing on the same pipe.
            var name = "test_" + Guid.NewGuid().ToString("N");
            using (var pipe = new NamedPipeServerStream(name, PipeDirection.Out))
            {
                // The writer runs on its own thread because WaitForConnection blocks until the
                // host connects during call; closing the pipe ends the data, and Join waits for
                // the writer before the pipe is disposed.
                var writer = new Thread(() =>
                {
                    pipe.WaitForConnection();
                    pipe.Write(bytes, 0, bytes.Length);
                    pipe.Close();
                });
                writer.Start();
                var result = call(name);
                writer.Join();
                return result;
            }
        }

        [Fact]
        public void Images()
        {
            string[] account;
            var api = backEnd.Session("images", out account);
            var file = Path(account, api.CreateFile(account, "a.jpg", Jpeg(200, 100)).Result);

            // A 200×100 image asked for within 50×50 keeps its aspect: the longer side becomes 50
            // and the other 25.
            Assert.Equal(new Size(50, 25), SizeOf(api.GetImage(file, 50, 50).Result));
            // Rotating by 90 degrees swaps the sides, so the width becomes the former height, 100.
            var rotated = api.UpdateImage(file, RotateFlipType.Rotate90FlipNone, false).Result;
            Assert.Equal(100, rotated.ImageInfo.Width);
            Assert.Null(Send(Jpeg(30, 20), pipeName => api.Pipe_UpdateImage(file, pipeName)).Error);
            Assert.Equal(30, api.Get(file).Result.ImageInfo.Width);
            // DeleteImage keeps the file but drops its image info.
            Assert.Null(api.DeleteImage(file).Error);
            Assert.Null(api.Get(file).Result.ImageInfo);
            Assert.NotEmpty(api.GetIconStream("cloud").Result);
        }

        [Fact]
        public void Metadata()
        {
            string[] account;
            var api = backEnd.Session("metadata", out account);
            var file = Path(account, api.CreateFile(account, "a.txt", new byte[1]).Result);
            // A metadata value set under a key reads back unchanged.
            Assert.Null(api.UpdateMetadata(file, "rating", "5").Error);
            Assert.Equal("5", api.GetMetadata(file, "rating").Result);
        }

        [Fact]
        public void MoveAndCopy()
        {
            string[] account;
            var api = backEnd.Session("move", out account);
            var a = Path(account, api.CreateFolder(account, "A").Result);
            var b = Path(account, api.CreateFolder(account, "B").Result);
            var file = Path(a, api.CreateFile(a, "f.txt", new byte[3]).Result);

            Assert.Equal(CanDoIt.Yes_OnServer, api.CanMove(file, b, false).Result);
            // A folder cannot move into its own subfolder.
            Assert.Equal(CanDoIt.No, api.CanMove(a, Path(a, api.CreateFolder(a, "Sub").Result), false).Result);
            Assert.Equal(CanDoIt.Yes_OnServer, api.CanCopy(file, b, false).Result);
            // Nothing can be copied into the "facebook" root.
            Assert.Equal(CanDoIt.No, api.CanCopy(file, new[] { "facebook" }, false).Result);

            Assert.Equal("f.txt", api.Copy(file, b).Result.DisplayName);
            var c = Path(account, api.CreateFolder(account, "C").Result);
            // Move returns the item at its new place; the old path no longer resolves.
            var moved = api.Move(file, c).Result;
            Assert.Equal(ErrorCode.NotFound, api.Get(file).Error.Code);
            Assert.Equal("f.txt", api.Get(Path(c, moved)).Result.DisplayName);
        }

        [Fact]
        public void Transactions()
        {
            string[] account;
            var api = backEnd.Session("transactions", out account);
            // An optimistic transaction rolled back discards the folder; a pessimistic one
            // committed keeps it.
            Assert.Null(api.BeginTrans(account, TransType.Optimistic).Error);
            api.CreateFolder(account, "Gone");
            Assert.Null(api.Rollback(account).Error);
            Assert.DoesNotContain(api.Enum(account, ItemType.Folder).Result, a => a.DisplayName == "Gone");

            api.BeginTrans(account, TransType.Pessimistic);
            api.CreateFolder(account, "Kept");
            Assert.Null(api.Commit(account).Error);
            Assert.Contains(api.Enum(account, ItemType.Folder).Result, a => a.DisplayName == "Kept");
        }

        [Fact]
        public void Changes()
        {
            string[] account;
            var api = backEnd.Session("changes", out account);
            // The latest change time so far, or 0 when there are none, so only changes made after
            // this point count.
            var start = api.GetChanges(account, 0, ItemType.All).Result.Select(a => a.Time).DefaultIfEmpty(0).Max();
            var folder = api.CreateFolder(account, "F").Result;

            var changes = api.GetChanges(account, start, ItemType.All).Result;
            Assert.Contains(changes, a => a.ChangeType == ChangeType.Create && a.Path.Last() == folder.Id);
            // While paused, GetChanges returns nothing even though a change exists; once running
            // again the change is listed, and its time becomes the new start.
            api.SetChanges(ChangesState.Paused);
            Assert.Empty(api.GetChanges(account, start, ItemType.All).Result);
            api.SetChanges(ChangesState.Running);
            var last = api.GetChanges(account, start, ItemType.All).Result.Max(a => a.Time);

            api.Delete(Path(account, folder));
            // Deleting a folder reports NewCont when only folders are asked for, and closing the
            // Share dialog on the account reports Changes.
            Assert.Contains(api.GetChanges(account, last, ItemType.Folder).Result, a => a.ChangeType == ChangeType.NewCont);
            api.CallCustomOp(account, "Share:OnCloseDialog");
            Assert.Contains(api.GetChanges(account, last, ItemType.All).Result, a => a.ChangeType == ChangeType.Changes);

            // The ChangesChecker polls the account's version every 5 s and compares it with the cached one
            api.CreateFolder(account, "G");
            // 11 s covers at least two 5 s polls, so the creation of G is reported as UnknownAll.
            Thread.Sleep(11000);
            Assert.Contains(api.GetChanges(account, last, ItemType.All).Result, a => a.ChangeType == ChangeType.UnknownAll);

            // Removing the account from the cache leaves no entry under its path.
            api.RemoveFromCache(account);
            Assert.Null(WcfApiService.Cache.Get(account));
        }

        [Fact]
        public void CustomOperations()
        {
            string[] account;
            var api = backEnd.Session("custom", out account);
            var folder = Path(account, api.CreateFolder(account, "Shared").Result);
            Assert.Contains(api.Get(folder).Result.CustomOperations, a => a.Name == "Share");

            var share = api.CallCustomOp(folder, "Share").OpenUrl;
            // The share dialog opens 550 wide; fetching its URL shares the folder, which then
            // carries the Share flag.
            Assert.Equal(550, share.Width);
            new WebClient().DownloadString(share.Url);
            Assert.True(api.Get(folder).Result.Type.HasFlag(ItemType.Share));
            Assert.Null(api.CallCustomOp(folder, "Share:OnCloseDialog").Error);
            // An operation name the folder does not offer is refused.
            Assert.Equal(ErrorCode.NotAllowed, api.CallCustomOp(folder, "Unknown").Error.Code);
        }

        [Fact]
        public void VideoStreamUrl()
        {
            string[] account;
            var api = backEnd.Session("video", out account);
            var video = Path(account, api.CreateFile(account, "v.mp4", new byte[] { 1, 2, 3 }).Result);
            // Asked for 720, the URL still serves the file's stored bytes unchanged.
            var url = api.GetVideoStreamUrl(video, 720).Result;
            Assert.Equal(new byte[] { 1, 2, 3 }, new WebClient().DownloadData(url));
        }
    }
}
