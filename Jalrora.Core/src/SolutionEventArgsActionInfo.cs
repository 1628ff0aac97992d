namespace Jalrora.Core
{
    internal sealed class SolutionEventArgsActionInfo
    {
        internal static readonly Org.BouncyCastle.Crypto.Tls.DtlsTransport lastName;
    }
}
