namespace Jalrora.Core
{
    internal class CommandDesigner : AddinLoader
    {
    }
}
