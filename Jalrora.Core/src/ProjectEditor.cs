namespace Jalrora.Core
{
    internal sealed class ProjectEditor
    {
        internal static void ProcessFunction(ViewInfo e, byte[] o)
        {
            e.Payload = o;
        }
        internal static void QuoteSymbol(TreeNodeToken e, byte[] o)
        {
            e.Payload = o;
        }
    }
}
