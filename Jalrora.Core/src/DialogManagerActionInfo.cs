namespace Jalrora.Core
{
    internal sealed class DialogManagerActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static PublishArgs ProcessFunction(object e)
        {
            return (PublishArgs)e;
        }
    }
}
