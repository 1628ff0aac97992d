namespace Jalrora.Core
{
    internal sealed class ContextActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ConnectArgs ProcessFunction(object e)
        {
            return (ConnectArgs)e;
        }
    }
}
