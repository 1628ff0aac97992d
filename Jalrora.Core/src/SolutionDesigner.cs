namespace Jalrora.Core
{
    internal sealed class SolutionDesigner
    {
    }
}
