namespace Jalrora.Core
{
    internal sealed class VectorLoaderConditionAttribute
    {
    }
}
