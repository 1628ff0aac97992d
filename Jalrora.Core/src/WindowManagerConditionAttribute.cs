namespace Jalrora.Core
{
    internal sealed class WindowManagerConditionAttribute
    {
        internal static void ProcessFunction(X509TbsCertificate e, byte[] o)
        {
            e.SubjectUniqueId = o;
        }
    }
}
