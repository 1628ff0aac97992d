namespace Jalrora.Core
{
    internal sealed class SolutionInfoConditionAttribute
    {
        internal static MediaStream ProcessFunction(SolutionEditor e)
        {
            return e.MediaStream;
        }
    }
}
