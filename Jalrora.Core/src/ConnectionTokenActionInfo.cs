namespace Jalrora.Core
{
    internal sealed class ConnectionTokenActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static RegistryStack ProcessFunction(object e)
        {
            return (RegistryStack)e;
        }
    }
}
