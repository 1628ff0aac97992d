namespace Jalrora.Core
{
    internal sealed class ProjectProvider
    {
        internal static TemplateProvider ProcessFunction(RegistryFactory e)
        {
            return e.SendArgs;
        }
    }
}
