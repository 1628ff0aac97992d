namespace Jalrora.Core
{
    internal sealed class PluginLoader
    {
        internal static DirectoryResolver ProcessFunction(ConfigTree e)
        {
            return e.SourceAsn;
        }
    }
}
