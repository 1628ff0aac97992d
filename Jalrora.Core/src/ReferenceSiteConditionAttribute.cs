namespace Jalrora.Core
{
    internal sealed class ReferenceSiteConditionAttribute
    {
        internal static ConferenceLink[] ProcessFunction(System.Collections.Generic.List<ConferenceLink> e)
        {
            return e.ToArray();
        }
    }
}
