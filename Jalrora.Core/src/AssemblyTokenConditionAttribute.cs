namespace Jalrora.Core
{
    internal sealed class AssemblyTokenConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<AddinHelper> e, AddinHelper o)
        {
            e(o);
        }
    }
}
