namespace Jalrora.Core
{
    internal sealed class VectorEditorConditionAttribute
    {
        internal static void ProcessFunction(DiskStream e, int o)
        {
            e.KeepAliveInterval = o;
        }
    }
}
