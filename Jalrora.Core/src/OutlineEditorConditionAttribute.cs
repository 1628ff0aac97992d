namespace Jalrora.Core
{
    internal sealed class OutlineEditorConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, XmlFileContext> ProcessFunction()
        {
            return new System.Collections.Generic.Dictionary<string, XmlFileContext>();
        }
    }
}
