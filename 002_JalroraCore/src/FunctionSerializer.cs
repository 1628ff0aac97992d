namespace Jalrora.Core
{
    internal sealed class FunctionSerializer
    {
    }
}
