namespace Jalrora.Core
{
    internal sealed class StoreSet
    {
        internal static void ProcessFunction(FunctionOptions e, int[] o)
        {
            e.ClientSrtpProtectionProfiles = o;
        }
    }
}
