namespace Jalrora.Core
{
    internal sealed class NodeManager
    {
        internal static void ProcessFunction(System.Diagnostics.Stopwatch e)
        {
            e.Stop();
        }
    }
}
