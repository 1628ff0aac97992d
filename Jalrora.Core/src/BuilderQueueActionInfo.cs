namespace Jalrora.Core
{
    internal sealed class BuilderQueueActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<DriveService> ProcessFunction(object e)
        {
            return (Callback<DriveService>)e;
        }
    }
}
