namespace Jalrora.Core
{
    internal sealed class RegistryConditionAttribute
    {
        internal static string ProcessFunction(ClientService e)
        {
            return e.LanguageTag;
        }
    }
}
