namespace Jalrora.Core
{
    internal sealed class FormLayout
    {
        internal static void ProcessFunction(NodeService e, ConfigTree o)
        {
            e.Certificate = o;
        }
    }
}
