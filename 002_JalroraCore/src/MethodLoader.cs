namespace Jalrora.Core
{
    internal sealed class MethodLoader
    {
    }
}
