namespace Jalrora.Core
{
    internal sealed class XmlFileListConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<Assembly> e, Assembly o)
        {
            e(o);
        }
    }
}
