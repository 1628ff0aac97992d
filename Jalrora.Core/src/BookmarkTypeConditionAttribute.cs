namespace Jalrora.Core
{
    internal sealed class BookmarkTypeConditionAttribute
    {
        internal static System.Guid ProcessFunction(ClientFactory e)
        {
            return e.ClientId;
        }
    }
}
