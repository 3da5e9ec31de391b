/*
 * COM-visible dual interface for a sort option: its key, its display name and the DescOrNewToBegin
 * flag.
 */
using System;
using System.Runtime.InteropServices;

namespace WcfServiceLibrary
{
    [Guid("442E26F6-A660-4E1D-8A87-B183D5B81BC7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISortKey
    {
        string Key { get; set; }

        string DisplayName { get; set; }

        bool DescOrNewToBegin { get; set; }
    }
}
