namespace Jalrora.Core
{
    internal sealed class ViewTokenConditionAttribute
    {
        internal static void ProcessFunction(ConfigTree e, byte[] o)
        {
            e.IssuerUniqueId = o;
        }
    }
}
