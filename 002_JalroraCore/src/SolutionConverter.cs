namespace Jalrora.Core
{
    internal sealed class SolutionConverter
    {
    }
}
