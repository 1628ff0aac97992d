namespace Jalrora.Core
{
    internal sealed class SolutionOptions
    {
        internal static float ProcessFunction(float e, float o)
        {
            return System.Math.Max(e, o);
        }
    }
}
