namespace Jalrora.Core
{
    internal sealed class BuilderContext
    {
        internal static void ProcessFunction(FunctionOptions e, bool o)
        {
            e.Closed = o;
        }
    }
}
