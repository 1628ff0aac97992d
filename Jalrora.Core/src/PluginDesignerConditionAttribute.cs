namespace Jalrora.Core
{
    internal sealed class PluginDesignerConditionAttribute
    {
        internal static XmlFileContext ProcessFunction(ref System.Collections.Generic.Dictionary<string, XmlFileContext>.ValueCollection.Enumerator e)
        {
            return e.Current;
        }
    }
}
