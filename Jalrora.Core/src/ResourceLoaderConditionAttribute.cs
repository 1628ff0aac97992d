namespace Jalrora.Core
{
    internal sealed class ResourceLoaderConditionAttribute
    {
        internal static void ProcessFunction(ToolbarResolver e, ContextHelper o)
        {
            e.Socket = o;
        }
    }
}
