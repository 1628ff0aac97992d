namespace Jalrora.Core
{
    internal sealed class ReferenceOptionsConditionAttribute
    {
    }
}
