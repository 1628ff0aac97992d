namespace Jalrora.Core
{
    internal sealed class ProjectProviderConditionAttribute
    {
    }
}
