namespace Jalrora.Core
{
    internal sealed class ProcessToken
    {
        internal static void ProcessFunction(IconHelper<DiskLayout, int> e, DiskLayout o, int p)
        {
            e(o, p);
        }
    }
}
