namespace Jalrora.Core
{
    internal sealed class StreamSerializerConditionAttribute
    {
        internal static ContextHelper ProcessFunction(ToolbarResolver e)
        {
            return e.Socket;
        }
    }
}
