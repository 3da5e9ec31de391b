/*
 * Names image, item and transaction kinds. ItemType values are bits, so Folder|Root gives 5.
 */
using System;

namespace WcfServiceLibrary
{
    public enum ImageType
    {
        None = 0,
        JPEG = 1,
    }

    [Flags]
    public enum ItemType
    {
        /// <summary>
        /// -1 sets every bit, so All matches any combination.
        /// </summary>
        All = -1,
        Folder = 1,
        File = 2,
        Root = 4,
        Service = 8,
        Bin = 16,
        Share = 32,
        Shared = 64,
        Trial = 128,
    }

    public enum TransType
    {
        Optimistic = 0,
        Pessimistic = 1,
    }
}
