/*
 * COM-visible set of item-kind flags. All is -1, so every bit is set and it matches any
 * combination.
 */
using System;
using System.Runtime.InteropServices;

namespace TortaTec
{
    [Flags]
    [Guid("6D3A0F46-F416-490A-9749-96312153F679")]
    [ComVisible(true)]
    public enum ItemType
    {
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
}
