namespace Jalrora.Core
{
    internal sealed class RegistryInfoConditionAttribute
    {
        internal static System.Collections.Generic.List<XmlFileContext> ProcessFunction()
        {
            return new System.Collections.Generic.List<XmlFileContext>();
        }
    }
}
