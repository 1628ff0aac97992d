namespace Jalrora.Core
{
    internal sealed class XmlFileDictionaryConditionAttribute
    {
        internal static string ProcessFunction(VirtualUdpSocket e)
        {
            return e.LocalIPAddress;
        }

        internal static string QuoteSymbol(VirtualUdpSocket e)
        {
            return e.LocalIPAddress;
        }
    }
}
