/*
 * Naming limits: a name, forbidden characters and a maximum length.
 */
namespace TortaTec
{
    internal interface IGarbedorRenamingRule
    {
        string Name { get; }

        char[] InvalidChars { get; }

        uint MaxLength { get; }
    }
}
