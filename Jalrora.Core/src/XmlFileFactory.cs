namespace Jalrora.Core
{
    internal sealed class XmlFileFactory
    {
        internal static void ProcessFunction(ControlCollection e, TransportAddress o)
        {
            e.TurnRelay = o;
        }
    }
}
