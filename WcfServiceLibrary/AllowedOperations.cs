using System;
using System.Runtime.InteropServices;

namespace WcfServiceLibrary
{
    /// <summary>
    /// class that defines allowed operations (enumeration, updating, renaming, changing metadata).
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("085DDADA-6343-4675-A925-F6426667726C")]
    [ComVisible(true)]
    public class AllowedOperations : IAllowedOperations
    {
        /// <summary>
        /// defines a rule to rename and adds a method to create subfolders
        /// </summary>
        public IRenamingRule CreateFolder { get; set; }

        public ICreateFile CreateFile { get; set; }

        public bool EnumFolders { get; set; }

        public bool EnumFiles { get; set; }

        public bool Delete { get; set; }

        public IRenamingRule Rename { get; set; }

        public bool UpdateStream { get; set; }

        public bool GetImage { get; set; }

        public ISortKey[] SortKeys { get; set; }

        public string[] SupportedFormats { get; set; }

        public IImageInfo UpdateImage { get; set; }

        public bool AltStreams { get; set; }

        public bool UpdateMetadata { get; set; }

        public bool GetMetadata { get; set; }

        /// <summary>
        /// COM can create the class only through a public parameterless constructor. With
        /// ClassInterfaceType.None, COM clients reach members only through IAllowedOperations, so a
        /// new member must be added there too.
        /// </summary>
        public AllowedOperations() { }

    }
}
