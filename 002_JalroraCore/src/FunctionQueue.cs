namespace Jalrora.Core
{
    internal sealed class FunctionQueue
    {
    }
}
