namespace Jalrora.Core
{
    internal sealed class DomainEditorActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static PaneList ProcessFunction(object e)
        {
            return (PaneList)e;
        }
    }
}
