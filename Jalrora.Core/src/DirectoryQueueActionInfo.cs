namespace Jalrora.Core
{
    internal sealed class DirectoryQueueActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static LeaveArgs ProcessFunction(object e)
        {
            return (LeaveArgs)e;
        }
    }
}
