/*
 * Checks, through a live session on the started host, which moves and copies the cloud service
 * allows and which error and warning codes its failures carry. Each test builds folders and files
 * under its own account path by appending returned ids, then asserts the CanDoIt answer or
 * ErrorCode of single calls.
 */
using System.Linq;
using WcfServiceLibrary;
using WcfServiceLibrary.Services;
using Xunit;

namespace Tests
{
    // The rules and error paths that CloudService rests on, through the host and the cloud stand-in
    [Collection("BackEnd")]
    public class CloudRulesTests
    {
        private BackEnd backEnd;

        public CloudRulesTests(BackEnd backEnd)
        {
            this.backEnd = backEnd;
        }

        [Fact]
        public void CanMoveAndCanCopyRules()
        {
            string[] account;
            // The out parameter gets the account's path; every item path below is built by
            // appending returned ids to it.
            var api = backEnd.Session("rules", out account);
            var a = Helper.PathAdd(account, api.CreateFolder(account, "RulesA").Result.Id);
            var sub = Helper.PathAdd(a, api.CreateFolder(a, "Sub").Result.Id);
            var file = Helper.PathAdd(a, api.CreateFile(a, "f.txt", new byte[1]).Result.Id);
            var bin = Helper.PathAdd(account, CloudService.VirtualFolder.UserBin);
            // Trash is created and deleted only to put an item into the bin, where it keeps its
            // id, as inBin assumes.
            var trash = Helper.PathAdd(a, api.CreateFolder(a, "Trash").Result.Id);
            api.Delete(trash);
            var inBin = Helper.PathAdd(bin, trash.Last());

            // Refused moves: the account, a file onto its own folder, a folder into its subfolder,
            // the bin, anything in the bin, anything into the bin, and a file to the account
            // level; a folder may go there.
            Assert.Equal(CanDoIt.No, api.CanMove(account, a, false).Result);
            Assert.Equal(CanDoIt.No, api.CanMove(file, a, false).Result);
            Assert.Equal(CanDoIt.No, api.CanMove(a, sub, false).Result);
            Assert.Equal(CanDoIt.No, api.CanMove(bin, a, false).Result);
            Assert.Equal(CanDoIt.No, api.CanMove(inBin, a, false).Result);
            Assert.Equal(CanDoIt.No, api.CanMove(sub, bin, false).Result);
            Assert.Equal(CanDoIt.No, api.CanMove(file, account, false).Result);
            Assert.Equal(CanDoIt.Yes_OnServer, api.CanMove(sub, account, false).Result);

            Assert.Equal(CanDoIt.No, api.CanCopy(account, a, false).Result);
            Assert.Equal(CanDoIt.No, api.CanCopy(file, bin, false).Result);
            Assert.Equal(CanDoIt.No, api.CanCopy(inBin, a, false).Result);
            Assert.Equal(CanDoIt.No, api.CanCopy(a, sub, false).Result);
            Assert.Equal(CanDoIt.No, api.CanCopy(file, account, false).Result);
            Assert.Equal(CanDoIt.Yes_OnServer, api.CanCopy(file, sub, false).Result);
            // A folder copy is answered Yes_OnClient: the server's own Copy is refused, so the
            // caller must do it.
            Assert.Equal(CanDoIt.Yes_OnClient, api.CanCopy(sub, account, false).Result);
            Assert.Equal(ErrorCode.NotAllowed, api.Copy(sub, account).Error.Code);
        }

        [Fact]
        public void CloudErrorsMapToTheBackEndsCodes()
        {
            var unknown = backEnd.Session();
            Assert.Equal(ErrorCode.AccountCredentialsInvalid, unknown.Init("en", "no-such-token", "device", "rules").Error.Code);

            string[] account;
            var api = backEnd.Session("rules", out account);
            // An unknown account gives InvalidAccount; an unknown item or an unknown root gives
            // NotFound.
            Assert.Equal(ErrorCode.InvalidAccount, api.Get(new[] { "cloud", "not-my-account" }).Error.Code);
            Assert.Equal(ErrorCode.NotFound, api.Get(Helper.PathAdd(account, "missing")).Error.Code);
            Assert.Equal(ErrorCode.NotFound, api.Get(new[] { "nothing", "x" }).Error.Code);
            var file = Helper.PathAdd(account, api.CreateFile(account, "g.txt", new byte[1]).Result.Id);
            Assert.Equal(ErrorCode.InvalidPath, api.CreateFolder(file, "x").Error.Code);

            // Delete moves Full, with its child, into the bin; deleting it again there is refused
            // while it is not empty.
            var full = Helper.PathAdd(account, api.CreateFolder(account, "Full").Result.Id);
            api.CreateFolder(full, "Inside");
            api.Delete(full);
            Assert.Equal(ErrorCode.FolderIsNotEmpty, api.Delete(new[] { account[0], account[1], CloudService.VirtualFolder.UserBin, full.Last() }).Error.Code);

            // Past the account's size: a copy lets the user buy more, an upload asks for a refresh
            var folder = Helper.PathAdd(account, api.CreateFolder(account, "Big").Result.Id);
            // Each file is MaxSize / 2 + 1 bytes, so two of them always exceed MaxSize: for
            // MaxSize 10, 6 + 6 = 12.
            var big = Helper.PathAdd(folder, api.CreateFile(folder, "big.bin", new byte[BackEnd.MaxSize / 2 + 1]).Result.Id);
            var copy = api.Copy(big, Helper.PathAdd(account, api.CreateFolder(account, "Copies").Result.Id));
            Assert.Equal(ErrorCode.SizeLimitReached, copy.Error.Code);
            Assert.Equal(ErrorCode.ShowBuyButton, copy.Warning.Code);
            var upload = api.CreateFile(folder, "more.bin", new byte[BackEnd.MaxSize / 2 + 1]);
            Assert.Equal(ErrorCode.SizeLimitReached, upload.Error.Code);
            Assert.Equal(ErrorCode.RequiredRefresh, upload.Warning.Code);
        }
    }
}
