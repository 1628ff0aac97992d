namespace Jalrora.Core
{
    internal class SolutionFactory
    {
    }
}
