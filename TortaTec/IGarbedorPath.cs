/*
 * A path given both as an id array and as a display-name array.
 */
namespace TortaTec
{
    internal interface IGarbedorPath
    {
        string[] Ids { get; }

        string[] DisplayNames { get; }
    }
}
