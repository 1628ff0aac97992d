namespace Jalrora.Core
{
    internal class StreamProvider
    {
    }
}
