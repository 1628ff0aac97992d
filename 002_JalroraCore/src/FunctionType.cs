namespace Jalrora.Core
{
    internal sealed class FunctionType
    {
    }
}
