namespace Jalrora.Core
{
    internal sealed class ToolboxList
    {
    }
}
