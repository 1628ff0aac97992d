namespace Jalrora.Core
{
    internal sealed class XmlFileQueue
    {
        internal static XmlFileStack[] ProcessFunction(XmlFileTree e)
        {
            return e.ErrorCauses;
        }
    }
}
