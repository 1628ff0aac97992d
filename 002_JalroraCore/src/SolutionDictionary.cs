namespace Jalrora.Core
{
    internal sealed class SolutionDictionary
    {
    }
}
