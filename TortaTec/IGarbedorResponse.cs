/*
 * Outcome of a call: an authorization URL, an error, a warning and an untyped result object.
 */
namespace TortaTec
{
    internal interface IGarbedorResponse
    {
        IGarbedorOpenUrl RequireAuthorization { get; }

        IGarbedorError Error { get; }

        IGarbedorError Warning { get; }

        object Result { get; }
    }
}
