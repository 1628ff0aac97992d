namespace Jalrora.Core
{
    internal sealed class ViewEditor
    {
        internal static string[] ProcessFunction(RegistryDictionary e)
        {
            return e.RelayUsernames;
        }
    }
}
