namespace Jalrora.Core
{
    internal sealed class PcitureToken
    {
        internal static void ProcessFunction(DiskLayout e, bool o)
        {
            e.Unordered = o;
        }
    }
}
