namespace Jalrora.Core
{
    internal sealed class XmlFileStream
    {
        internal static void ProcessFunction(TemplateOptions e, TransportAddress o)
        {
            e.TurnRelay = o;
        }
    }
}
