/*
 * COM-visible dual interface listing what an item allows. Simple permissions are flags, and rule
 * objects (IRenamingRule, ICreateFile, IImageInfo) appear where an operation carries limits such
 * as invalid characters, maximum length or image format.
 */
using System;
using System.Runtime.InteropServices;

namespace WcfServiceLibrary
{
    [Guid("8628507D-665A-4EDB-A82A-5FFFF060F7C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IAllowedOperations
    {
        IRenamingRule CreateFolder { get; set; }

        ICreateFile CreateFile { get; set; }

        bool EnumFolders { get; set; }

        bool EnumFiles { get; set; }

        bool Delete { get; set; }

        IRenamingRule Rename { get; set; }

        bool UpdateStream { get; set; }

        bool GetImage { get; set; }

        ISortKey[] SortKeys { get; set; }

        string[] SupportedFormats { get; set; }

        IImageInfo UpdateImage { get; set; }

        bool AltStreams { get; set; }

        bool UpdateMetadata { get; set; }

        bool GetMetadata { get; set; }
    }
}
