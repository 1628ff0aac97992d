namespace Jalrora.Core
{
    internal sealed class SolutionStreamConditionAttribute
    {
        internal static int ProcessFunction(X509TbsCertificate e)
        {
            return e.Version;
        }
    }
}
