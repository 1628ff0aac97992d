namespace Jalrora.Core
{
    internal sealed class GroupConverterConditionAttribute
    {
        internal static ConfigType ProcessFunction(MediaStream e)
        {
            return e.DtlsClientVersion;
        }
    }
}
