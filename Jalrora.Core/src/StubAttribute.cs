namespace Jalrora.Core
{
    internal sealed class StubAttribute
    {
        internal static void ProcessFunction(ToolboxSerializer e, int o)
        {
            e.Attempt = o;
        }
    }
}
