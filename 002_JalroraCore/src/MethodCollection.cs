namespace Jalrora.Core
{
    internal sealed class MethodCollection
    {
    }
}
