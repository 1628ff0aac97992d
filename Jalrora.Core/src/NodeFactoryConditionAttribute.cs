namespace Jalrora.Core
{
    internal sealed class NodeFactoryConditionAttribute
    {
        internal static StunMessage ProcessFunction(WindowService e)
        {
            return e.Message;
        }
    }
}
