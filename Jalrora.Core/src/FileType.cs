namespace Jalrora.Core
{
    internal sealed class FileType
    {
        internal static void ProcessFunction(System.Collections.Generic.List<long> e, long o)
        {
            e.Add(o);
        }
    }
}
