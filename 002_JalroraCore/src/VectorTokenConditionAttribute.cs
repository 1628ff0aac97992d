namespace Jalrora.Core
{
    internal sealed class VectorTokenConditionAttribute
    {
    }
}
