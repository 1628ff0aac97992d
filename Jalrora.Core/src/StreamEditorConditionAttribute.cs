namespace Jalrora.Core
{
    internal sealed class StreamEditorConditionAttribute
    {
        internal static StreamProvider ProcessFunction(ContextAttribute e)
        {
            return e.Method;
        }
    }
}
