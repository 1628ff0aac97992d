namespace Jalrora.Core
{
    internal sealed class StubEventArgs
    {
        internal static void ProcessFunction(Condition e, int o)
        {
            e.Timeout = o;
        }
    }
}
