namespace Jalrora.Core
{
    internal sealed class ProjectInvokerConditionAttribute
    {
    }
}
