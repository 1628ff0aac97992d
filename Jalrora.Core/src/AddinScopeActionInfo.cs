namespace Jalrora.Core
{
    internal sealed class AddinScopeActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ResourceSet ProcessFunction(object e)
        {
            return (ResourceSet)e;
        }
    }
}
