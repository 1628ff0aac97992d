namespace Jalrora.Core
{
    internal sealed class SelectionSerializerConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<AddinLoader> e, AddinLoader o)
        {
            e(o);
        }
    }
}
