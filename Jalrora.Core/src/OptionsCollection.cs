namespace Jalrora.Core
{
    internal sealed class OptionsCollection
    {
        internal static void ProcessFunction(ConnectArgs e, Callback<ConnectFailureArgs> o)
        {
            e.OnFailure = o;
        }
    }
}
