namespace Jalrora.Core
{
    internal sealed class BookmarkStackConditionAttribute
    {
        internal static Callback<ConferenceLink> ProcessFunction(ProcessFactory e)
        {
            return e.Complete;
        }
    }
}
