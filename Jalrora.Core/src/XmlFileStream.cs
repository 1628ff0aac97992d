namespace Jalrora.Core
{
    internal sealed class XmlFileStream
    {
        internal static void ProcessFunction(TemplateOptions e, AddinScope o)
        {
            e.TurnRelay = o;
        }
    }
}
