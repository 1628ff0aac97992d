namespace Jalrora.Core
{
    internal sealed class ProcessProviderConditionAttribute
    {
        internal static int ProcessFunction(SolutionEditor e)
        {
            return e.MediaIndex;
        }
    }
}
