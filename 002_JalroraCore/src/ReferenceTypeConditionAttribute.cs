namespace Jalrora.Core
{
    internal sealed class ReferenceTypeConditionAttribute
    {
    }
}
