namespace Jalrora.Core
{
    internal sealed class QueueQueue
    {
        internal static void ProcessFunction(EmulatorSerializer e, int o)
        {
            e.SACKCounter = o;
        }
    }
}
