namespace Jalrora.Core
{
    internal sealed class ToolboxDictionary
    {
    }
}
