namespace Jalrora.Core
{
    internal sealed class FileEventArgsConditionAttribute
    {
        internal static AddinScope[] QuoteSymbol(StreamDesigner e)
        {
            return e.ServerAddresses;
        }

        internal static AddinScope[] ProcessFunction(StreamDesigner e)
        {
            return e.ServerAddresses;
        }
    }
}
