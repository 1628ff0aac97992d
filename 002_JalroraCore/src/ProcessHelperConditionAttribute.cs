namespace Jalrora.Core
{
    internal sealed class ProcessHelperConditionAttribute
    {
    }
}
