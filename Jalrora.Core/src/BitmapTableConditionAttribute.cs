namespace Jalrora.Core
{
    internal sealed class BitmapTableConditionAttribute
    {
        internal static bool ProcessFunction(System.Collections.Generic.Dictionary<string, ConferenceLink> e, string o, ref ConferenceLink p)
        {
            return e.TryGetValue(o, out p);
        }
    }
}
