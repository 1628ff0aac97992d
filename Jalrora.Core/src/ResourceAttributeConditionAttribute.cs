namespace Jalrora.Core
{
    internal sealed class ResourceAttributeConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<ActionProvider> e, ActionProvider o)
        {
            e(o);
        }
    }
}
