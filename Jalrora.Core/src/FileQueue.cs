namespace Jalrora.Core
{
    internal sealed class FileQueue
    {
        internal static void ProcessFunction(ReferenceLoader e, int o)
        {
            e.Index = o;
        }
    }
}
