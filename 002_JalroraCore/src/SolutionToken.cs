namespace Jalrora.Core
{
    internal sealed class SolutionToken
    {
    }
}
