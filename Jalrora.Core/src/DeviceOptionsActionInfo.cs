namespace Jalrora.Core
{
    internal sealed class DeviceOptionsActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static SctpSackChunk ProcessFunction(object e)
        {
            return (SctpSackChunk)e;
        }
    }
}
