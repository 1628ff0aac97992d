namespace Jalrora.Core
{
    internal sealed class ClientSiteActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static UnbindArgs ProcessFunction(object e)
        {
            return (UnbindArgs)e;
        }
    }
}
