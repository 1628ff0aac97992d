namespace Jalrora.Core
{
    internal sealed class PcitureLayoutConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.Dictionary<string, ClientList> e, string o, ClientList p)
        {
            e.Add(o, p);
        }
    }
}
