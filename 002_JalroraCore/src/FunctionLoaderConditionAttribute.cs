namespace Jalrora.Core
{
    internal sealed class FunctionLoaderConditionAttribute
    {
    }
}
