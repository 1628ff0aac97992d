namespace Jalrora.Core
{
    internal sealed class VectorListConditionAttribute
    {
    }
}
