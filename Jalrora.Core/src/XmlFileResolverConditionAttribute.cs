namespace Jalrora.Core
{
    internal sealed class XmlFileResolverConditionAttribute
    {
        internal static void ProcessFunction(DriveInvoker e, string o)
        {
            e.Format = o;
        }

        internal static void QuoteSymbol(DriveInvoker e, string o)
        {
            e.Format = o;
        }
    }
}
