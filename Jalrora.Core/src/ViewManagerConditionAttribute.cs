namespace Jalrora.Core
{
    internal sealed class ViewManagerConditionAttribute
    {
        internal static StoreAttribute[] ProcessFunction(MediaStream e)
        {
            return e.DtlsCipherSuites;
        }
    }
}
