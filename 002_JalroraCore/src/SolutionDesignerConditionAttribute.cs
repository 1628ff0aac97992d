namespace Jalrora.Core
{
    internal sealed class SolutionDesignerConditionAttribute
    {
    }
}
