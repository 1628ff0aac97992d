namespace Jalrora.Core
{
    internal sealed class DomainQueueActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<DatabaseInvoker> ProcessFunction(object e)
        {
            return (Callback<DatabaseInvoker>)e;
        }
    }
}
