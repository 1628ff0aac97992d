namespace Jalrora.Core
{
    internal sealed class PluginService
    {
        internal static void ProcessFunction(System.Diagnostics.Stopwatch e)
        {
            e.Start();
        }
    }
}
