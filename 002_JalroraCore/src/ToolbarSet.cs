namespace Jalrora.Core
{
    internal class ToolbarSet
    {
    }
}
