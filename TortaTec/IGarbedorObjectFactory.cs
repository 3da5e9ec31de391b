/*
 * Entry point that creates roots, items, enumerators and key-value pairs. Paths are passed as
 * string arrays, and most calls return a response.
 */
namespace TortaTec
{
    internal interface IGarbedorObjectFactory
    {
        void SetCulture(string culture);

        IGarbedorResponse SetToken(string authToken);

        IGarbedorResponse GetRoot();

        IGarbedorKeyValue CreateKeyValue(string key, object value);


        IGarbedorResponse CreateItem(string[] path);

        IGarbedorResponse CreateEnumerator(string[] path, string key = null, bool desc = false);
    }
}
