namespace Jalrora.Core
{
    internal sealed class StoreService
    {
        /// <summary>
        /// Raises the response-sent event; nothing happens while no handler is set.
        /// </summary>
        internal static void ProcessFunction(Callback<ActivityHelper> e, ActivityHelper o)
        {
            if (e != null)
            {
                e(o);
            }
        }
    }
}
