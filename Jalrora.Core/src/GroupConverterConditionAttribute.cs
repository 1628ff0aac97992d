namespace Jalrora.Core
{
    internal sealed class GroupConverterConditionAttribute
    {
        internal static ConfigType ProcessFunction(RegistryContext e)
        {
            return e.DtlsClientVersion;
        }
    }
}
