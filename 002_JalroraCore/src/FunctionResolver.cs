namespace Jalrora.Core
{
    internal sealed class FunctionResolver
    {
    }
}
