namespace Jalrora.Core
{
    internal sealed class BuilderProviderActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static UdpReceiveArgs ProcessFunction(object e)
        {
            return (UdpReceiveArgs)e;
        }
    }
}
