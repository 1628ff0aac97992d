namespace Jalrora.Core
{
    internal sealed class ToolboxToken
    {
    }
}
