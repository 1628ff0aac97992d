namespace Jalrora.Core
{
    internal sealed class EmulatorToken
    {
        internal static void ProcessFunction(NodeService e, ControlLoader o)
        {
            e.SignatureAlgorithm = o;
        }
    }
}
