namespace Jalrora.Core
{
    internal sealed class NetworkOptionsConditionAttribute
    {
        internal static void ProcessFunction(ClientFactory e, System.Guid o)
        {
            e.ClientId = o;
        }
    }
}
