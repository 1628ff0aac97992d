namespace Jalrora.Core
{
    internal sealed class XmlFileListConditionAttribute
    {
        internal static void ProcessFunction(Callback<Assembly> e, Assembly o)
        {
            e(o);
        }
    }
}
