/*
 * One sort option, pairing a key with a display name.
 */
namespace TortaTec
{
    internal interface IGarbedorOrderByItem
    {
        string Key { get; }

        string DisplayName { get; }
    }
}
