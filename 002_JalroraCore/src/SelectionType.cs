namespace Jalrora.Core
{
    internal class SelectionType : AddinLoader
    {
    }
}
