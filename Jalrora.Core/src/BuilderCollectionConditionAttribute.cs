namespace Jalrora.Core
{
    internal sealed class BuilderCollectionConditionAttribute
    {
        internal static void ProcessFunction(ContextList e, int o)
        {
            e.KeepAliveInterval = o;
        }
    }
}
