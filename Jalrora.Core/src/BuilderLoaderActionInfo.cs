namespace Jalrora.Core
{
    internal sealed class BuilderLoaderActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static DriveHelper ProcessFunction(object e)
        {
            return (DriveHelper)e;
        }
    }
}
