namespace Jalrora.Core
{
    internal sealed class RegistryFactoryConditionAttribute
    {
        internal static void ProcessFunction(Asn1Utf8StringElement e, string o)
        {
            e.Value = o;
        }
    }
}
