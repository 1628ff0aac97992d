namespace Jalrora.Core
{
    internal sealed class MethodType
    {
    }
}
