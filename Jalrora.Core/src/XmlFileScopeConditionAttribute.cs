namespace Jalrora.Core
{
    internal sealed class XmlFileScopeConditionAttribute
    {
        internal static void ProcessFunction(ConnectionContext e, StunMessage o)
        {
            e.Response = o;
        }
    }
}
