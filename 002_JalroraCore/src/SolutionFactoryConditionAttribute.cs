namespace Jalrora.Core
{
    internal sealed class SolutionFactoryConditionAttribute
    {
    }
}
