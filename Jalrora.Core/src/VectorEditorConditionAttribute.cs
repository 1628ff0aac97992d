namespace Jalrora.Core
{
    internal sealed class VectorEditorConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, int o)
        {
            e.KeepAliveInterval = o;
        }
    }
}
