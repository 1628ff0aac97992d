namespace Jalrora.Core
{
    internal sealed class VectorScopeConditionAttribute
    {
    }
}
