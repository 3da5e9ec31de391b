/*
 * Names an extra item operation along with its URL to open.
 */
namespace TortaTec
{
    internal interface IGarbedorExtendOperations
    {
        string Name { get; }

        IGarbedorOpenUrl OpenUrl { get; }
    }
}
