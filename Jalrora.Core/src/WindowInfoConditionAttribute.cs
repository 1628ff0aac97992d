namespace Jalrora.Core
{
    internal sealed class WindowInfoConditionAttribute
    {
        internal static ConferenceLink ProcessFunction(DomainEditor e)
        {
            return e.Link;
        }
    }
}
