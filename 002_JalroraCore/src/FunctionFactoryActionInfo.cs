namespace Jalrora.Core
{
    internal sealed class FunctionFactoryActionInfo
    {
    }
}
