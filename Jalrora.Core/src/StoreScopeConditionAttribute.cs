namespace Jalrora.Core
{
    internal sealed class StoreScopeConditionAttribute
    {
        internal static void ProcessFunction(DatabaseStream e, int o) { e.BackoffTimeout = o; }
    }
}
