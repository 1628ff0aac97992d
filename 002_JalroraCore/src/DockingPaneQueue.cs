namespace Jalrora.Core
{
    internal sealed class DockingPaneQueue
    {
    }
}
