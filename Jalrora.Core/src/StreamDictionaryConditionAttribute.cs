namespace Jalrora.Core
{
    internal sealed class StreamDictionaryConditionAttribute
    {
        internal static bool ProcessFunction(ToolbarLoader e)
        {
            return e.Closed;
        }
    }
}
