namespace Jalrora.Core
{
    internal sealed class XmlFileDesigner
    {
        internal static void ProcessFunction(TcpStunTransactionBroker e, int o)
        {
            e.LocalPreference = o;
        }
    }
}
