namespace Jalrora.Core
{
    internal sealed class VectorSetConditionAttribute
    {
    }
}
