namespace Jalrora.Core
{
    internal sealed class ClientActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static CandidatePair ProcessFunction(object e)
        {
            return (CandidatePair)e;
        }
    }
}
