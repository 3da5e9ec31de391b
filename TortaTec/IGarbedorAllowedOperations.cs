/*
 * Reports which operations an item permits, as flags, sort options and checks on given paths.
 */
namespace TortaTec
{
    internal interface IGarbedorAllowedOperations
    {
        bool CreateFolder { get; }

        bool CreateFile { get; }

        bool Delete { get; }

        bool Rename { get; }

        bool UpdateStream { get; }

        bool GetImage { get; }

        IGarbedorOrderByItem[] Sort { get; }

        /// <summary>
        /// True when the given paths may be moved into this item.
        /// </summary>
        bool MoveToSelf(IGarbedorPath[] paths);

        bool CopyToSelf(IGarbedorPath[] paths);
    }
}
