namespace Jalrora.Core
{
    internal sealed class PcitureHelper
    {
        internal static void ProcessFunction(EmulatorSerializer e, PageDictionary o)
        {
            e.FreshestReceivedSACK = o;
        }
    }
}
