namespace Jalrora.Core
{
    internal sealed class XmlFileTreeConditionAttribute
    {
        internal static string ProcessFunction(ContextSerializer e)
        {
            return e.Value;
        }
    }
}
