namespace Jalrora.Core
{
    internal sealed class VectorHelperConditionAttribute
    {
    }
}
