namespace Jalrora.Core
{
    internal sealed class ServerContext
    {
        internal static string ProcessFunction(DatabaseToken e)
        {
            return e.ConnectionAddress;
        }
    }
}
