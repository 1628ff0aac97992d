namespace Jalrora.Core
{
    internal sealed class SolutionStreamConditionAttribute
    {
        internal static int ProcessFunction(ConfigTree e)
        {
            return e.Version;
        }
    }
}
