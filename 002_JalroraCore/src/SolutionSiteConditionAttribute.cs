namespace Jalrora.Core
{
    internal sealed class SolutionSiteConditionAttribute
    {
    }
}
