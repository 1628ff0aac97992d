namespace Jalrora.Core
{
    internal sealed class VectorDictionary
    {
        internal static void ProcessFunction(WindowStream e, X509AlgorithmIdentifier o)
        {
            e.Algorithm = o;
        }
    }
}
