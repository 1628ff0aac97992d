namespace Jalrora.Core
{
    internal class SolutionSite
    {
    }
}
