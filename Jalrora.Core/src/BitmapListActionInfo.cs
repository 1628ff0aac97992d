namespace Jalrora.Core
{
    internal sealed class BitmapListActionInfo
    {
        /// <summary>
        /// Soft conversion; null when e is null or not an ServerReflexiveCandidate.
        /// </summary>
        internal static ServerReflexiveCandidate ProcessFunction(IceCandidate e)
        {
            return e as ServerReflexiveCandidate;
        }
    }
}
