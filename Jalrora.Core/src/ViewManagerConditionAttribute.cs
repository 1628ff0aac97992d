namespace Jalrora.Core
{
    internal sealed class ViewManagerConditionAttribute
    {
        internal static StoreAttribute[] ProcessFunction(RegistryContext e)
        {
            return e.DtlsCipherSuites;
        }
    }
}
