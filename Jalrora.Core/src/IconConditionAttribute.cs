namespace Jalrora.Core
{
    internal sealed class IconConditionAttribute
    {
        /// <summary>
        /// Delay, in milliseconds, after which the next request is made.
        /// </summary>
        internal static int ProcessFunction(ActivityStream e)
        {
            return e.ReconnectAfter;
        }
    }
}
