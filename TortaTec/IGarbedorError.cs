/*
 * Pairs a numeric code with a message, used for both errors and warnings.
 */
namespace TortaTec
{
    internal interface IGarbedorError
    {
        int Code { get; }

        string Message { get; }
    }
}
