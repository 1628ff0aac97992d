namespace Jalrora.Core
{
    internal class NetworkTable : AddinLoader
    {
    }
}
