namespace Jalrora.Core
{
    internal sealed class BitmapCollectionConditionAttribute
    {
        internal static XmlFileContext[] ProcessFunction(System.Collections.Generic.List<XmlFileContext> e)
        {
            return e.ToArray();
        }
    }
}
