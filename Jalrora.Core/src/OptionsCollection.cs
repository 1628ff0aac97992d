namespace Jalrora.Core
{
    internal sealed class OptionsCollection
    {
        internal static void ProcessFunction(ConnectArgs e, QueueLayout<ConnectFailureArgs> o)
        {
            e.OnFailure = o;
        }
    }
}
