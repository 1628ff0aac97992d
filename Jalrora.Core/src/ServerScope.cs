namespace Jalrora.Core
{
    internal sealed class ServerScope
    {
        internal static int ProcessFunction(DatabaseToken e)
        {
            return e.RelatedPort;
        }
    }
}
