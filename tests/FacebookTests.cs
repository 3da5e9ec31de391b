/*
 * Checks the "facebook" root against a folder of JPEG files on disk: photos written there are
 * listed by file name with their image size, shown, deleted, refused a rename and found. The
 * folder is rebuilt at the start, so the listing holds only the files this test writes.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using WcfServiceLibrary;
using Xunit;

namespace Tests
{
    [Collection("BackEnd")]
    public class FacebookTests
    {
        private BackEnd backEnd;

        public FacebookTests(BackEnd backEnd)
        {
            this.backEnd = backEnd;
        }

        [Fact]
        public void FacebookPhotosAreListedShownAndDeleted()
        {
            if (Directory.Exists("facebook-photos"))
            {
                Directory.Delete("facebook-photos", true);
            }
            // The path is relative to the working directory, where the test expects the host to
            // read the photos.
            Directory.CreateDirectory("facebook-photos");
            foreach (var name in new[] { "p1", "p2" })
            {
                using (var bitmap = new Bitmap(40, 30))
                {
                    bitmap.Save(Path.Combine("facebook-photos", name + ".jpg"), ImageFormat.Jpeg);
                }
            }
            var api = backEnd.Session();
            // Init with an empty token; the photos are listed without any account.
            api.Init("en", "", "device", "facebook");

            var photos = api.Enum(new[] { "facebook" }, ItemType.All).Result;
            Assert.Equal(new[] { "p1.jpg", "p2.jpg" }, photos.Select(a => a.DisplayName));
            Assert.Equal(40, photos[0].ImageInfo.Width);
            Assert.True(photos[0].AllowedOperations.Delete);
            Assert.Equal("p2", api.Get(new[] { "facebook", "p2" }).Result.Id);
            Assert.NotEmpty(api.GetImage(new[] { "facebook", "p2" }, 100, 100).Result);
            Assert.Equal(ErrorCode.NotAllowed, api.Rename(new[] { "facebook", "p2" }, "x").Error.Code);

            // Delete succeeds and removes the photo from the listing, leaving only p1.
            Assert.Null(api.Delete(new[] { "facebook", "p2" }).Error);
            Assert.Single(api.Enum(new[] { "facebook" }, ItemType.All).Result);

            // More photos than one page of the network's answer
            for (int i = 0; i < 25; i++)
            {
                // The "00" format gives q00 to q24; with p1 that makes 26 photos.
                File.Copy(Path.Combine("facebook-photos", "p1.jpg"), Path.Combine("facebook-photos", "q" + i.ToString("00") + ".jpg"), true);
            }
            Assert.Equal(26, api.Enum(new[] { "facebook" }, ItemType.All).Result.Length);
            Assert.Single(api.Find(new[] { "facebook" }, "q24.jpg", ItemType.All).Result);
        }
    }
}
