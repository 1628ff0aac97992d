namespace Jalrora.Core
{
    internal sealed class BookmarkTypeConditionAttribute
    {
        internal static System.Guid ProcessFunction(SubscribedClient e)
        {
            return e.ClientId;
        }
    }
}
