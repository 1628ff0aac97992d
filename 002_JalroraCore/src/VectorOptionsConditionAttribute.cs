namespace Jalrora.Core
{
    internal sealed class VectorOptionsConditionAttribute
    {
    }
}
