namespace Jalrora.Core
{
    internal sealed class XmlFileDesigner
    {
        internal static void ProcessFunction(ReferenceToken e, int o)
        {
            e.LocalPreference = o;
        }
    }
}
