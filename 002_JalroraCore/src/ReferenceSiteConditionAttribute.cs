namespace Jalrora.Core
{
    internal sealed class ReferenceSiteConditionAttribute
    {
    }
}
