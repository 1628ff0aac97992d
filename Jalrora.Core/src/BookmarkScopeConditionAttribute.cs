namespace Jalrora.Core
{
    internal sealed class BookmarkScopeConditionAttribute
    {
        internal static void ProcessFunction(RegistryContext e, AddinScope[] o)
        {
            e.ServerAddresses = o;
        }
    }
}
