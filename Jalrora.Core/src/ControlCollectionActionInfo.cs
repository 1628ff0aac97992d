namespace Jalrora.Core
{
    internal sealed class ControlCollectionActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ProcessFactory ProcessFunction(object e)
        {
            return (ProcessFactory)e;
        }
    }
}
