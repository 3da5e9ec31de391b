/*
 * Maps one dynamic photo record from the Facebook SDK onto the service's Item, filling in its
 * identity, link, timestamps, version, JPEG dimensions and permitted operations.
 */
using Facebook;
using System;
using System.Net.Http;

namespace WcfServiceLibrary.Services
{
    partial class FacebookService : IService
    {
        private Item PhotoToItem(dynamic photo)
        {
            var item = new Item();
            item.Id = photo.id;
            // The display name is the id with ".jpg" appended, so id 123 becomes "123.jpg".
            item.DisplayName = photo.id + ".jpg";

            item.PageUrl = photo.link;

            item.Type = ItemType.File;
            item.FileType = FileType.Bitmap;

            // A missing timestamp leaves the matching time null.
            item.CreateTime = (photo.created_time != null) ? Convert.ToDateTime(photo.created_time) : null;

            item.ModifyTime = (photo.updated_time != null) ? Convert.ToDateTime(photo.updated_time) : null;

            // The version is the update time in ticks, or 0 when the photo has no update time.
            item.Version = (ulong)((photo.updated_time != null) ? Convert.ToDateTime(photo.updated_time).Ticks : 0);

            item.ImageInfo = new ImageInfo
            {
                Type = ImageType.JPEG,
                Width = (int)photo.width,
                Height = (int)photo.height
            };

            // Only GetImage is always allowed, and Delete follows the photo's own can_delete flag.
            item.AllowedOperations = new AllowedOperations
            {
                Delete = photo.can_delete,
                EnumFiles = false,
                EnumFolders = false,
                GetImage = true,
                SortKeys = null,
                UpdateStream = false
            };

            item.CustomOperations = null;

            return item;
        }
    }
}
