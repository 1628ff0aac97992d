namespace Jalrora.Core
{
    internal sealed class BookmarkStackConditionAttribute
    {
        internal static QueueLayout<ClientList> ProcessFunction(ProcessFactory e)
        {
            return e.Complete;
        }
    }
}
