namespace Jalrora.Core
{
    internal sealed class IconFactoryConditionAttribute
    {
        internal static int ProcessFunction(System.Collections.Generic.Dictionary<string, ConferenceLink> e)
        {
            return e.Count;
        }
    }
}
