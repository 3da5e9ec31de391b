/*
 * Yields responses one at a time, together with a change monitor.
 */
namespace TortaTec
{
    internal interface IGarbedorEnumerator
    {
        IGarbedorChangesMonitor Monitor { get; }

        IGarbedorResponse Next();
    }
}
