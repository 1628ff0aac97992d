namespace Jalrora.Core
{
    internal sealed class VectorTypeConditionAttribute
    {
    }
}
