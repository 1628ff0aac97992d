namespace Jalrora.Core
{
    internal sealed class ServerManagerActionInfo
    {
        internal static readonly X509AlgorithmIdentifier lastName;
    }
}
