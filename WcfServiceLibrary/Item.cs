/*
 * Defines the item model the service passes around. An Item carries identity, type, sizes, counts,
 * times, image and video details, and the operations it allows. RenamingRule, CreateFile,
 * ImageInfo and SortKey are plain classes implementing the COM interfaces. The KnownType
 * attributes on Item let the data contract serializer recognize them where a member is typed only
 * by an interface, such as CreateFile.UpdateImage. Video nests its processing status and the
 * streams it offers.
 */
using System;
using System.Runtime.Serialization;

namespace WcfServiceLibrary
{
    /// <summary>
    /// File is zero, so an item whose FileType is never set counts as a plain file.
    /// </summary>
    public enum FileType
    {
        File = 0,
        Image = 1,
        Bitmap = 2,
        Video = 3,
    }

    /// <summary>
    /// No is zero, so a default CanDoIt value means the operation cannot be done.
    /// </summary>
    public enum CanDoIt
    {
        No = 0,
        Yes_OnServer = 1,
        Yes_OnClient = 2,
    }

    [KnownType(typeof(RenamingRule))]
    [KnownType(typeof(CreateFile))]
    [KnownType(typeof(ImageInfo))]
    [KnownType(typeof(SortKey))]
    public class Item
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public ItemType Type { get; set; }
        public FileType FileType { get; set; }
        public ulong Version { get; set; }
        public long Size { get; set; }
        public long? MaxSize { get; set; }
        public long Files { get; set; }
        public long Folders { get; set; }
        public DateTime? CreateTime { get; set; }
        public DateTime? ModifyTime { get; set; }
        public string PageUrl { get; set; }
        public bool EnableIndex { get; set; }
        public ImageInfo ImageInfo { get; set; }
        public AllowedOperations AllowedOperations { get; set; }
        public SortKey Sorting { get; set; }
        public AltStream[] AltStreams { get; set; }
        public CustomOperations[] CustomOperations { get; set; }
        public Video Video { get; set; }
    }

    public class RenamingRule : IRenamingRule
    {
        public string Name { get; set; }
        public char[] InvalidChars { get; set; }
        public int MaxLength { get; set; }
    }

    public class CreateFile : ICreateFile
    {
        public char[] InvalidChars { get; set; }
        public int MaxLength { get; set; }
        public bool AltStreams { get; set; }
        public IImageInfo UpdateImage { get; set; }
    }

    public class ImageInfo : IImageInfo
    {
        public ImageType Type { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class SortKey : ISortKey
    {
        public string Key { get; set; }
        public string DisplayName { get; set; }
        public bool DescOrNewToBegin { get; set; }
    }

    public class CustomOperations
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
    }

    public class AltStream
    {
        public string Name { get; set; }
        public long Size { get; set; }
    }

    public class Video
    {
        /// <summary>
        /// Values start at 1, so a default State of 0 matches none of them.
        /// </summary>
        public enum State
        {
            InQueue = 1,
            Failed = 2,
            Ready = 3,
        }

        /// <summary>
        /// Inside Video the name Stream means this nested class, which is what Streams below refers
        /// to.
        /// </summary>
        public class Stream : TortaTec.IVideoStream
        {
            public int Width { get; set; }
            public int Height { get; set; }
            public long Size { get; set; }
        }

        public int Length { get; set; }
        public State Status { get; set; }
        public Stream[] Streams { get; set; }
    }
}
