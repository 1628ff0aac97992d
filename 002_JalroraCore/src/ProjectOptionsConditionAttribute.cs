namespace Jalrora.Core
{
    internal sealed class ProjectOptionsConditionAttribute
    {
    }
}
