namespace Jalrora.Core
{
    internal sealed class VectorStackConditionAttribute
    {
    }
}
