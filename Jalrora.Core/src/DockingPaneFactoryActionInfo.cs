namespace Jalrora.Core
{
    internal sealed class DockingPaneFactoryActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ToolbarSet ProcessFunction(object e)
        {
            return (ToolbarSet)e;
        }
    }
}
