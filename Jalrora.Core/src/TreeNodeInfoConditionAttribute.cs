namespace Jalrora.Core
{
    internal sealed class TreeNodeInfoConditionAttribute
    {
        internal static System.Guid? ProcessFunction(PublishingClient e)
        {
            return e.ClientId;
        }
    }
}
