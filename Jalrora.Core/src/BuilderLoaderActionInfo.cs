namespace Jalrora.Core
{
    internal sealed class BuilderLoaderActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static TcpHostCandidate ProcessFunction(object e)
        {
            return (TcpHostCandidate)e;
        }
    }
}
