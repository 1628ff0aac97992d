namespace Jalrora.Core
{
    internal sealed class DomainSiteActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static DirectoryStack ProcessFunction(object e)
        {
            return (DirectoryStack)e;
        }
    }
}
