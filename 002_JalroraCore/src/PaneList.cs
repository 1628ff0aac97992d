namespace Jalrora.Core
{
    internal class PaneList : AddinLoader
    {
    }
}
