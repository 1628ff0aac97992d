namespace Jalrora.Core
{
    internal class ServerEditor : AddinLoader
    {
    }
}
