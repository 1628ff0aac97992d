namespace Jalrora.Core
{
    internal sealed class ToolboxContext
    {
        internal static void ProcessFunction(RegistryFactory e, TemplateProvider o)
        {
            e.SendArgs = o;
        }
    }
}
