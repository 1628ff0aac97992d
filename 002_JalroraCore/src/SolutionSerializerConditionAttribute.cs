namespace Jalrora.Core
{
    internal sealed class SolutionSerializerConditionAttribute
    {
    }
}
