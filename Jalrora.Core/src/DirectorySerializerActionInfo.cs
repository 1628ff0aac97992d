namespace Jalrora.Core
{
    internal sealed class DirectorySerializerActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<RegistryDesigner> ProcessFunction(object e)
        {
            return (QueueLayout<RegistryDesigner>)e;
        }
    }
}
