namespace Jalrora.Core
{
    internal sealed class ReferenceServiceConditionAttribute
    {
    }
}
