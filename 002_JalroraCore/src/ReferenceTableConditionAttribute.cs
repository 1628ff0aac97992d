namespace Jalrora.Core
{
    internal sealed class ReferenceTableConditionAttribute
    {
    }
}
