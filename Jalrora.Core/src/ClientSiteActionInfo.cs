namespace Jalrora.Core
{
    internal sealed class ClientSiteActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static PartitionOptions ProcessFunction(object e)
        {
            return (PartitionOptions)e;
        }
    }
}
