namespace Jalrora.Core
{
    internal sealed class BookmarkStackConditionAttribute
    {
        internal static QueueLayout<ConferenceLink> ProcessFunction(ProcessFactory e)
        {
            return e.Complete;
        }
    }
}
