namespace Jalrora.Core
{
    internal sealed class BuilderSiteConditionAttribute
    {
    }
}
