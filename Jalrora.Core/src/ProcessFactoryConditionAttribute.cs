namespace Jalrora.Core
{
    internal sealed class ProcessFactoryConditionAttribute
    {
        internal static void ProcessFunction(ViewOptions e, long o)
        {
            e.SynchronizationSource = o;
        }
    }
}
