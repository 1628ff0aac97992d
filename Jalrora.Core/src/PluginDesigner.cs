namespace Jalrora.Core
{
    internal sealed class PluginDesigner
    {
        internal static Callback<FormStream> ProcessFunction(PackageSet e)
        {
            return e.OnSuccess;
        }
    }
}
