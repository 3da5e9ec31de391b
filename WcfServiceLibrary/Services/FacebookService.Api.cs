/*
 * Presents the user's photos, read through the Facebook client, as a flat and mostly read-only
 * backend. Only the service root lists anything, and it lists photos as files. A single photo can
 * be fetched, deleted when its item allows it, or opened as an image stream. Listing walks the
 * cursor pages of me/photos until a page has no next link. Most other operations answer
 * NotAllowed, or CanDoIt.No for the move and copy checks.
 */
using Facebook;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WcfServiceLibrary.Services
{
    partial class FacebookService
    {
        /// <summary>
        /// One client per instance, bound to the access token given at construction; every remote
        /// call below goes through it.
        /// </summary>
        private FacebookClient client;

        public FacebookService(string accessToken)
        {
            client = new FacebookClient(accessToken);
        }

        public bool IsValid()
        {
            // Reports valid without contacting the remote service.
            return true;
        }

        public Response<Item> Get(string[] path)
        {
            // Only the last path segment is used, as the photo id; e.g. path ["x", "123"] fetches
            // "123".
            return new Response<Item>() { Result = PhotoToItem(client.Get(path.Last())) };
        }

        public Response<Item[]> Enum(string[] path, ItemType filter)
        {
            // Photos exist only at the root of this service and only as files. A non-empty path,
            // or a filter without the File flag, yields an empty list rather than an error.
            if (path.Length > 0 || !filter.HasFlag(ItemType.File))
            {
                return new Response<Item[]>() { Result = new Item[0] };
            }

            // The first page; the loop adds each page's data and then asks NextPage for the
            // following page, stopping when it returns null.
            dynamic photos = client.Get("me/photos");
            var items = new List<Item>();
            while (photos != null)
            {
                foreach (var photo in photos.data)
                {
                    items.Add(PhotoToItem(photo));
                }
                photos = NextPage(photos);
            }

            return new Response<Item[]>() { Result = items.ToArray() };
        }

        // The page after this one, null on the last (its paging has no "next")
        private object NextPage(dynamic photos)
        {
            // Probed as a dictionary, so a page without paging, or with paging but no next link,
            // ends the loop.
            var page = (IDictionary<string, object>)photos;
            if (!page.ContainsKey("paging") || !((IDictionary<string, object>)page["paging"]).ContainsKey("next"))
            {
                return null;
            }
            // Requests the same edge again with this page's after cursor rather than following the
            // next link itself.
            return client.Get("me/photos", new { after = (string)photos.paging.cursors.after });
        }

        public Response<Item[]> Find(string[] path, string name, ItemType filter)
        {
            var response = Enum(path, filter);
            // Filters the full listing by case-insensitive, whole-name equality with DisplayName.
            // Enum's empty answers for non-root paths or non-file filters carry through.
            response.Result = response.Result.Where(a => String.Compare(a.DisplayName, name, true) == 0).ToArray();
            return response;
        }

        public Response Delete(string[] path)
        {
            // Fetches the photo first so its AllowedOperations decide; the delete then goes by the
            // item's Id, not by the path.
            var item = Get(path).Result;
            if (!item.AllowedOperations.Delete)
            {
                return Response.NotAllowed;
            }

            client.Delete(item.Id);
            return Response.OK;
        }

        public Response<Stream> GetImage(string[] path, int width, int height)
        {
            dynamic photo = client.Get(path.Last());
            // Fetches the photo again to read its source URL and opens a stream on that URL.
            return new Response<Stream>() { Result = Helper.OpenStreamUrl((string)photo.source, null) };
        }

        public Response<Item> CreateFolder(string[] path, string name)
        {
            // Creation, sorting, renaming and content or metadata changes are not supported; each
            // returns NotAllowed, which converts implicitly when a typed response is expected.
            return Response.NotAllowed;
        }

        public Response<Item> CreateFile(string[] path, string name, Stream stream)
        {
            return Response.NotAllowed;
        }

        public Response SortCustom(string[] path, string[] id)
        {
            return Response.NotAllowed;
        }

        public Response SortByKey(string[] path, string key, bool descOrNewToBegin)
        {
            return Response.NotAllowed;
        }

        public Response Rename(string[] path, string name)
        {
            return Response.NotAllowed;
        }

        public Response UpdateFileStream(string[] path, Stream stream, string name)
        {
            return Response.NotAllowed;
        }

        public Response<Stream> GetFileStream(string[] path, string name)
        {
            return Response.NotAllowed;
        }

        public Response UpdateImage(string[] path, Stream stream)
        {
            return Response.NotAllowed;
        }

        public Response<Item> UpdateImage(string[] path, System.Drawing.RotateFlipType rotateFlip, bool isAdobeRgb)
        {
            return Response.NotAllowed;
        }

        public Response OnError(Exception error, string[] path)
        {
            // Null tells the caller to fall back to its generic UnknownError answer.
            return null;
        }

        public Response CallCustomOp(string[] path, string name, ChangeList changes)
        {
            return Response.NotAllowed;
        }

        public Response<CanDoIt> CanMove(string[] src, string[] dst, bool localOnly)
        {
            // Photos are never moved or copied, whatever the destination or localOnly.
            return new Response<CanDoIt>() { Result = CanDoIt.No };
        }

        public Response<CanDoIt> CanCopy(string[] src, string[] dst, bool localOnly)
        {
            return new Response<CanDoIt>() { Result = CanDoIt.No };
        }

        public Response<Item> Move(string[] src, string[] dst)
        {
            return Response.NotAllowed;
        }

        public Response<Item> Copy(string[] src, string[] dst)
        {
            return Response.NotAllowed;
        }

        public Response DeleteAltStream(string[] path, string name)
        {
            return Response.NotAllowed;
        }

        public Response DeleteAllStreams(string[] path)
        {
            return Response.NotAllowed;
        }

        public Response UpdateMetadata(string[] path, string name, string jsonValue)
        {
            return Response.NotAllowed;
        }

        public Response<string> GetMetadata(string[] path, string name)
        {
            return Response.NotAllowed;
        }

        public Response<string> GetVideoStreamUrl(string[] path, int height)
        {
            return Response.NotAllowed;
        }

        public Response DeleteImage(string[] path)
        {
            return Response.NotAllowed;
        }

        /// <summary>
        /// Transactions are not supported, and Transaction below reports none.
        /// </summary>
        public Response BeginTrans(TransType type)
        {
            return Response.NotAllowed;
        }

        public Response Rollback()
        {
            return Response.NotAllowed;
        }

        public Response Commit()
        {
            return Response.NotAllowed;
        }

        public TransType? Transaction { get { return null; } }

        /// <summary>
        /// Called when the owning session closes its backends; nothing is done here.
        /// </summary>
        public void OnClose()
        {
        }
    }
}
