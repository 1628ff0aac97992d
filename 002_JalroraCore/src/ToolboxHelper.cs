namespace Jalrora.Core
{
    internal sealed class ToolboxHelper
    {
    }
}
