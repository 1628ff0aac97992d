namespace Jalrora.Core
{
    internal sealed class MethodStack
    {
    }
}
