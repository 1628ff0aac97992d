namespace Jalrora.Core
{
    internal sealed class SolutionResolver
    {
        internal static int ProcessFunction(EmulatorSerializer e)
        {
            return e.State;
        }
    }
}
