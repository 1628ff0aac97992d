namespace Jalrora.Core
{
    internal sealed class FunctionContext
    {
    }
}
