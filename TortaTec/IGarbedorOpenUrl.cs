/*
 * Carries a URL together with a width and a height.
 */
namespace TortaTec
{
    internal interface IGarbedorOpenUrl
    {
        string Url { get; }

        int Width { get; }

        int Height { get; }
    }
}
