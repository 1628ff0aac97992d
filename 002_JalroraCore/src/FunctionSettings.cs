namespace Jalrora.Core
{
    internal sealed class FunctionSettings
    {
    }
}
