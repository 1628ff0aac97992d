namespace Jalrora.Core
{
    internal sealed class PluginDesigner
    {
        internal static QueueLayout<FormStream> ProcessFunction(PackageSet e)
        {
            return e.OnSuccess;
        }
    }
}
