namespace Jalrora.Core
{
    internal sealed class StubFactoryConditionAttribute
    {
        internal static bool ProcessFunction(X509TbsCertificate e)
        {
            return e.MissingVersion;
        }
    }
}
