namespace Jalrora.Core
{
    internal sealed class VectorInfoConditionAttribute
    {
    }
}
