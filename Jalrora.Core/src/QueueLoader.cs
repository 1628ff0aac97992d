namespace Jalrora.Core
{
    internal sealed class QueueLoader
    {
        internal static void ProcessFunction(EmulatorSerializer e, long o)
        {
            e.MyVerificationTag = o;
        }
    }
}
