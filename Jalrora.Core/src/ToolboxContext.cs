namespace Jalrora.Core
{
    internal sealed class ToolboxContext
    {
        internal static void ProcessFunction(SctpDataChunk e, TemplateProvider o)
        {
            e.SendArgs = o;
        }
    }
}
