namespace Jalrora.Core
{
    internal sealed class XmlFileScopeConditionAttribute
    {
        internal static void ProcessFunction(ConnectionContext e, AddinLoader o)
        {
            e.Response = o;
        }
    }
}
