namespace Jalrora.Core
{
    internal sealed class VectorServiceConditionAttribute
    {
    }
}
