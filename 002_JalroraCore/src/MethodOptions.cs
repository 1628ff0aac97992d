namespace Jalrora.Core
{
    internal sealed class MethodOptions
    {
    }
}
