namespace Jalrora.Core
{
    internal sealed class DatabaseCollectionActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static QueueTable ProcessFunction(object e)
        {
            return (QueueTable)e;
        }
    }
}
