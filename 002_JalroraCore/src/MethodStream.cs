namespace Jalrora.Core
{
    internal sealed class MethodStream
    {
    }
}
