namespace Jalrora.Core
{
    internal sealed class VectorProviderConditionAttribute
    {
    }
}
