namespace Jalrora.Core
{
    internal sealed class StubFactory
    {
        internal static void ProcessFunction(FunctionOptions e, ConfigType o)
        {
            e.MinVersion = o;
        }
    }
}
