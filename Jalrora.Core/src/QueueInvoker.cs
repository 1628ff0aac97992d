namespace Jalrora.Core
{
    internal sealed class QueueInvoker
    {
        internal static AddinLoader ProcessFunction(ControlCollection e)
        {
            return e.Response;
        }
    }
}
