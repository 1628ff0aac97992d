namespace Jalrora.Core
{
    internal sealed class ProjectProvider
    {
        internal static TemplateProvider ProcessFunction(SctpDataChunk e)
        {
            return e.SendArgs;
        }
    }
}
