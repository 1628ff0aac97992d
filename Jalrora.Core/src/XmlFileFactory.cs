namespace Jalrora.Core
{
    internal sealed class XmlFileFactory
    {
        internal static void ProcessFunction(ControlCollection e, AddinScope o)
        {
            e.TurnRelay = o;
        }
    }
}
