namespace Jalrora.Core
{
    internal sealed class ReferenceSerializer
    {
        internal static void ProcessFunction(FunctionOptions e, SelfSignedCertificate o)
        {
            e.Certificate = o;
        }
    }
}
