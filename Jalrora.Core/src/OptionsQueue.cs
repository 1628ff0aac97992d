namespace Jalrora.Core
{
    internal sealed class OptionsQueue
    {
        internal static object ProcessFunction(TcpAcceptArgs e)
        {
            return e.State;
        }
    }
}
