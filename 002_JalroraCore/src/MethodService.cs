namespace Jalrora.Core
{
    internal sealed class MethodService
    {
    }
}
