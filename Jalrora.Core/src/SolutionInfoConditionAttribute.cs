namespace Jalrora.Core
{
    internal sealed class SolutionInfoConditionAttribute
    {
        internal static RegistryContext ProcessFunction(SolutionEditor e)
        {
            return e.MediaStream;
        }
    }
}
