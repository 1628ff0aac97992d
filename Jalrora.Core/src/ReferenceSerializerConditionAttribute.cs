namespace Jalrora.Core
{
    internal sealed class ReferenceSerializerConditionAttribute
    {
        internal static void ProcessFunction(X509TbsCertificate e, ProjectDesigner o)
        {
            e.Extensions = o;
        }
    }
}
