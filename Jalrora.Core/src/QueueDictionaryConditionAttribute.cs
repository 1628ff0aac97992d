namespace Jalrora.Core
{
    internal sealed class QueueDictionaryConditionAttribute
    {
        internal static bool ProcessFunction(SignallingClient e)
        {
            return e.IsConnecting;
        }
    }
}
