namespace Jalrora.Core
{
    internal sealed class XmlFileManagerConditionAttribute
    {
        internal static ContextList ProcessFunction(ConfigToken<ContextList> e)
        {
            return e();
        }
    }
}
