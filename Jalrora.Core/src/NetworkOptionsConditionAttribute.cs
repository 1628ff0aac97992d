namespace Jalrora.Core
{
    internal sealed class NetworkOptionsConditionAttribute
    {
        internal static void ProcessFunction(SubscribedClient e, System.Guid o)
        {
            e.ClientId = o;
        }
    }
}
