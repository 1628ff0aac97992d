namespace Jalrora.Core
{
    internal abstract class ToolboxTable : TextFileSet
    {
    }
}
