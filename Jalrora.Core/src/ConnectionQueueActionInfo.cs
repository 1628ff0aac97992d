namespace Jalrora.Core
{
    internal sealed class ConnectionQueueActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ProcessSettings ProcessFunction(object e)
        {
            return (ProcessSettings)e;
        }
    }
}
