namespace Jalrora.Core
{
    internal sealed class ViewConverterConditionAttribute
    {
        internal static void ProcessFunction(RegistryResolver e, string o)
        {
            e.Password = o;
        }
    }
}
