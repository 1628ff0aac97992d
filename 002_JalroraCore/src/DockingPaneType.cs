namespace Jalrora.Core
{
    internal class DockingPaneType
    {
    }
}
