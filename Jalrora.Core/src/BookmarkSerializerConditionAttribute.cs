namespace Jalrora.Core
{
    internal sealed class BookmarkSerializerConditionAttribute
    {
        internal static void ProcessFunction(ToolboxSettings e, string o)
        {
            e.ConferenceType = o;
        }
    }
}
