namespace Jalrora.Core
{
    internal sealed class FormActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ConnectionSite ProcessFunction(object e)
        {
            return (ConnectionSite)e;
        }
    }
}
