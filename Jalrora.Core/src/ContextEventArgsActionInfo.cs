namespace Jalrora.Core
{
    internal sealed class ContextEventArgsActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static DomainSite ProcessFunction(object e)
        {
            return (DomainSite)e;
        }
    }
}
