namespace Jalrora.Core
{
    internal class SelectionSerializer : AddinLoader
    {
    }
}
