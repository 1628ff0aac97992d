namespace Jalrora.Core
{
    internal sealed class PcitureLayoutConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, ConferenceLink> e, string o, ConferenceLink p)
        {
            e.Add(o, p);
        }
    }
}
