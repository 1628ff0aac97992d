namespace Jalrora.Core
{
    internal sealed class XmlFileLayoutConditionAttribute
    {
        internal static void ProcessFunction(LineLayout e, string o)
        {
            e.Realm = o;
        }
    }
}
