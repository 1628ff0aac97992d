namespace Jalrora.Core
{
    internal sealed class MethodSiteConditionAttribute
    {
    }
}
