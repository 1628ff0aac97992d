namespace Jalrora.Core
{
    internal sealed class DiskProviderActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static SubscribeArgs ProcessFunction(object e)
        {
            return (SubscribeArgs)e;
        }
    }
}
