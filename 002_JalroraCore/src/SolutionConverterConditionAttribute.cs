namespace Jalrora.Core
{
    internal sealed class SolutionConverterConditionAttribute
    {
    }
}
