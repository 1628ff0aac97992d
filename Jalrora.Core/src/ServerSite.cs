namespace Jalrora.Core
{
    internal sealed class ServerSite
    {
        internal static string ProcessFunction(VALMEBEX.WebSync.Record e)
        {
            return e.ValueJson;
        }
    }
}
