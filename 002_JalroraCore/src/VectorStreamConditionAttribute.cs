namespace Jalrora.Core
{
    internal sealed class VectorStreamConditionAttribute
    {
    }
}
