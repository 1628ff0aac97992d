namespace Jalrora.Core
{
    internal sealed class NodeFactoryConditionAttribute
    {
        internal static AddinLoader ProcessFunction(WindowService e)
        {
            return e.Message;
        }
    }
}
