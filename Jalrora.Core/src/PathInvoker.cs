/*
 * Sealed COM-visible DockingPaneTable specialised to CommandQueue, with no members.
 */
namespace Jalrora.Core
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class PathInvoker : DockingPaneTable<CommandQueue>
    {
    }
}
