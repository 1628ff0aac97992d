namespace Jalrora.Core
{
    internal sealed class ToolboxServiceActionInfo
    {
    }
}
