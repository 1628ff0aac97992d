namespace Jalrora.Core
{
    internal sealed class QueueInvoker
    {
        internal static StunMessage ProcessFunction(ControlCollection e)
        {
            return e.Response;
        }
    }
}
