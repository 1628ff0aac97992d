namespace Jalrora.Core
{
    internal sealed class SelectionHelperConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<StreamAttribute> e, StreamAttribute o)
        {
            e(o);
        }
    }
}
