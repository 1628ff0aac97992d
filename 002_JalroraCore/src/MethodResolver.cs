namespace Jalrora.Core
{
    internal sealed class MethodResolver
    {
    }
}
