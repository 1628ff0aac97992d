namespace Jalrora.Core
{
    internal sealed class SolutionSettingsConditionAttribute
    {
    }
}
