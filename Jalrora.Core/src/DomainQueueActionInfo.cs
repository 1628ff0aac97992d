namespace Jalrora.Core
{
    internal sealed class DomainQueueActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<DatabaseInvoker> ProcessFunction(object e)
        {
            return (QueueLayout<DatabaseInvoker>)e;
        }
    }
}
