using System;

namespace TortaTec
{
    /// <summary>
    /// Contract for one item the host exposes: its identity, size, times, metadata and the
    /// operations it accepts. Every action and content read returns an IGarbedorResponse, so
    /// callers take the outcome from that object. CreateTime and ModifyTime are nullable, so an
    /// item may report no time at all. Version and Size are unsigned and never negative. Calling
    /// GetData with no arguments passes null keys and editableOnly false. The implementation
    /// decides what null keys select.
    /// </summary>
    internal interface IGarbedorItem
    {
        /// <summary>
        /// The item ID.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// The display name of the item
        /// </summary>
        string DisplayName { get; }

        /// <summary>
        /// The type of the item.
        /// </summary>
        GarbedorItemType Type { get; }

        /// <summary>
        /// The version of the item.
        /// </summary>
        ulong Version { get; }

        /// <summary>
        /// The size of the item.
        /// </summary>
        ulong Size { get; }

        /// <summary>
        /// The time this item was created.
        /// </summary>
        DateTime? CreateTime { get; }

        /// <summary>
        /// The time this item was modified.
        /// </summary>
        DateTime? ModifyTime { get; }

        /// <summary>
        /// The allowed operations for the item.
        /// </summary>
        IGarbedorAllowedOperations AllowedOperations { get; }

        /// <summary>
        /// Creates a sub-folder.
        /// </summary>
        /// <param name="name">The folder name.</param>
        IGarbedorResponse CreateFolder(string name);

        /// <summary>
        /// Creates a sub-file.
        /// </summary>
        /// <param name="name">The file name.</param>
        /// <param name="bytes">The file content.</param>
        IGarbedorResponse CreateFile(string name, byte[] bytes);

        /// <summary>
        /// Deletes the item.
        /// </summary>
        IGarbedorResponse Delete();

        /// <summary>
        /// Resorts the item
        /// </summary>
        /// <param name="key">Returned by <c>GetAllowedOperations().Sort</c></param>
        IGarbedorResponse Sort(string key);

        /// <summary>
        /// Gets the renaming rule.
        /// </summary>
        IGarbedorRenamingRule RenamingRule { get; }

        /// <summary>
        /// Renames the item
        /// </summary>
        IGarbedorResponse Rename(string name);

        /// <summary>
        /// Updates the file content.
        /// </summary>
        /// <param name="bytes">The new content of the item.</param>
        IGarbedorResponse UpdateStream(byte[] bytes);

        /// <summary>
        /// Gets the file content.
        /// </summary>
        IGarbedorResponse GetStream();

        /// <summary>
        /// Gets an image representing the item.
        /// </summary>
        /// <param name="maxWidth">The maximum width of the requested image.</param>
        /// <param name="maxHeight">The maximum height of the requested image.</param>
        IGarbedorResponse GetImage(int maxWidth, int maxHeight);

        /// <summary>
        /// Gets additional operations for the item.
        /// </summary>
        IGarbedorExtendOperations[] ExtendOperations { get; }

        /// <summary>
        /// Updates the metadata.
        /// </summary>
        /// <param name="data">An array of <c>GarbedorKeyValue</c>.</param>
        IGarbedorResponse UpdateData(IGarbedorKeyValue[] data);

        /// <summary>
        /// Gets the metadata.
        /// </summary>
        /// <param name="keys">The key which you want to get.</param>
        /// <param name="editableOnly">If true, will returns editable keys only.</param>
        IGarbedorResponse GetData(string[] keys = null, bool editableOnly = false);
    }
}
