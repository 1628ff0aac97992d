namespace Jalrora.Core
{
    internal class SolutionScope
    {
    }
}
