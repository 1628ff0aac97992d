namespace Jalrora.Core
{
    internal sealed class FileFactoryConditionAttribute
    {
        internal static ProjectDesigner ProcessFunction(X509TbsCertificate e)
        {
            return e.Extensions;
        }
    }
}
