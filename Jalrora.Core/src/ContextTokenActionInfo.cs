namespace Jalrora.Core
{
    internal sealed class ContextTokenActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ServerReflexiveCandidate ProcessFunction(object e)
        {
            return (ServerReflexiveCandidate)e;
        }
    }
}
