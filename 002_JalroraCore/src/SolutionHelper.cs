namespace Jalrora.Core
{
    internal sealed class SolutionHelper
    {
    }
}
