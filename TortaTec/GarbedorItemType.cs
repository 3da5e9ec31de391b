/*
 * Bit-flag item kinds; each member is a distinct power of two.
 */
using System;

namespace TortaTec
{
    [Flags]
    internal enum GarbedorItemType
    {
        Folder = 1,
        File = 2,
        Root = 4,
        Service = 8,
    }
}
