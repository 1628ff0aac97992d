namespace Jalrora.Core
{
    internal sealed class BuilderAttributeConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, ConferenceLink>.ValueCollection ProcessFunction(System.Collections.Generic.Dictionary<string, ConferenceLink> e)
        {
            return e.Values;
        }
    }
}
