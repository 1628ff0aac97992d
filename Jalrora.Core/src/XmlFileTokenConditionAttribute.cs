namespace Jalrora.Core
{
    internal sealed class XmlFileTokenConditionAttribute
    {
        internal static int ProcessFunction(StoreLayout e)
        {
            return e.Port;
        }
    }
}
