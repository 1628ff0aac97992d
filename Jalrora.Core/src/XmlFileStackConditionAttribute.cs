namespace Jalrora.Core
{
    internal sealed class XmlFileStackConditionAttribute
    {
        internal static void ProcessFunction(PathHelper e, string o)
        {
            e.Value = o;
        }
    }
}
