namespace Jalrora.Core
{
    internal sealed class ProcessSet
    {
        internal static int ProcessFunction(DiskStream e)
        {
            return e.Id;
        }
    }
}
