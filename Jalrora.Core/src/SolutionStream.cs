namespace Jalrora.Core
{
    internal sealed class SolutionStream
    {
        internal static void ProcessFunction(FunctionOptions e, ConfigType o)
        {
            e.MaxVersion = o;
        }
    }
}
