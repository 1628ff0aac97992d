namespace Jalrora.Core
{
    internal sealed class TextFileQueue
    {
    }
}
