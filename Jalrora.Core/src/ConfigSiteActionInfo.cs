namespace Jalrora.Core
{
    internal sealed class ConfigSiteActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ServiceArgs ProcessFunction(object e)
        {
            return (ServiceArgs)e;
        }
    }
}
