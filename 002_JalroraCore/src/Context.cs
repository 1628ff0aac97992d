namespace Jalrora.Core
{
    internal class Context : AddinLoader
    {
    }
}
