namespace Jalrora.Core
{
    internal sealed class QueueDictionary
    {
    }
}
