namespace Jalrora.Core
{
    internal sealed class QueueType
    {
        internal static byte[] ProcessFunction(ConfigTree e)
        {
            return e.SerialNumber;
        }
    }
}
