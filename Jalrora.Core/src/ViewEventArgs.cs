namespace Jalrora.Core
{
    internal sealed class ViewEventArgs
    {
        internal static void ProcessFunction(NetworkCollection e, int o)
        {
            e.Attempt = o;
        }
    }
}
