/*
 * Exposes a single flag reporting whether something has changed.
 */
namespace TortaTec
{
    internal interface IGarbedorChangesMonitor
    {
        bool Changed { get; }
    }
}
