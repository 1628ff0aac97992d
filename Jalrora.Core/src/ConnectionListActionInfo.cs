namespace Jalrora.Core
{
    internal sealed class ConnectionListActionInfo
    {
        /// <summary>
        /// Both generic arguments must match exactly, or the cast throws.
        /// </summary>
        internal static IconHelper<QueueInfo, OptionsStream> ProcessFunction(object e)
        {
            return (IconHelper<QueueInfo, OptionsStream>)e;
        }
    }
}
