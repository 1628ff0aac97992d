namespace Jalrora.Core
{
    internal sealed class XmlFileAttributeConditionAttribute
    {
        internal static void ProcessFunction(PluginScope e, int o)
        {
            e.PayloadType = o;
        }
    }
}
