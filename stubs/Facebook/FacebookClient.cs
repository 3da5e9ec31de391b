// Stand-in for the Facebook SDK and the social network behind it (not rebuilt here): only the members that
// FacebookService calls. The photos are the JPEG files of the folder named by the appSettings key
// "FacebookPhotos"; deleting a photo deletes its file. "me/photos" answers them a page at a time.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Dynamic;
using System.IO;
using System.Linq;

namespace Facebook
{
    public class FacebookClient
    {
        public const int PageSize = 25;

        private string folder = ConfigurationManager.AppSettings["FacebookPhotos"];

        public FacebookClient(string accessToken)
        {
            if (String.IsNullOrEmpty(accessToken))
            {
                throw new ArgumentException("An access token is required");
            }
        }

        public object Get(string path)
        {
            return Get(path, null);
        }

        // "me/photos": the photos after the id in the parameter "after"; paging.next is there while more follow
        public object Get(string path, object parameters)
        {
            if (path == "me/photos")
            {
                var after = parameters == null ? "" : (string)parameters.GetType().GetProperty("after").GetValue(parameters);
                // Graph API cursors are opaque strings; this stub's "after" cursor is the photo
                // id, and only ids sorting ordinally after it are returned.
                var files = Directory.GetFiles(folder, "*.jpg").Where(a => String.CompareOrdinal(Path.GetFileNameWithoutExtension(a), after) > 0).OrderBy(a => a, StringComparer.Ordinal).ToList();
                dynamic photos = new ExpandoObject();
                photos.data = files.Take(PageSize).Select(Photo).ToList();
                dynamic paging = new ExpandoObject();
                paging.cursors = new ExpandoObject();
                paging.cursors.after = files.Count > 0 ? Path.GetFileNameWithoutExtension(files[Math.Min(PageSize, files.Count) - 1]) : after;
                if (files.Count > PageSize)
                {
                    // Graph API gives paging.next as a full URL; this stub gives a relative path.
                    paging.next = "me/photos?after=" + paging.cursors.after;
                }
                photos.paging = paging;
                return photos;
            }
            return Photo(PhotoFile(path));
        }

        public object Delete(string path)
        {
            File.Delete(PhotoFile(path));
            return true;
        }

        private string PhotoFile(string id)
        {
            var file = Path.Combine(folder, Path.GetFileName(id) + ".jpg");
            if (!File.Exists(file))
            {
                throw new ArgumentException(String.Format("(#803) Some of the aliases you requested do not exist: {0}", id));
            }
            return file;
        }

        private static object Photo(string file)
        {
            dynamic photo = new ExpandoObject();
            using (var image = Image.FromFile(file))
            {
                photo.width = image.Width;
                photo.height = image.Height;
            }
            photo.id = Path.GetFileNameWithoutExtension(file);
            photo.link = new Uri(Path.GetFullPath(file)).AbsoluteUri;
            photo.source = photo.link;
            photo.created_time = File.GetCreationTimeUtc(file).ToString("o");
            photo.updated_time = File.GetLastWriteTimeUtc(file).ToString("o");
            photo.can_delete = true;
            return photo;
        }
    }
}
