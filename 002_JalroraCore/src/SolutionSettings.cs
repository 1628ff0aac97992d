namespace Jalrora.Core
{
    internal sealed class SolutionSettings
    {
    }
}
