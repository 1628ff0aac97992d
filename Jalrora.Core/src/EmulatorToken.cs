namespace Jalrora.Core
{
    internal sealed class EmulatorToken
    {
        internal static void ProcessFunction(NodeService e, X509AlgorithmIdentifier o)
        {
            e.SignatureAlgorithm = o;
        }
    }
}
