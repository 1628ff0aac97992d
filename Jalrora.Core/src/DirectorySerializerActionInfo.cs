namespace Jalrora.Core
{
    internal sealed class DirectorySerializerActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<RegistryDesigner> ProcessFunction(object e)
        {
            return (Callback<RegistryDesigner>)e;
        }
    }
}
