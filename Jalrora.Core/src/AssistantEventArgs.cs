namespace Jalrora.Core
{
    internal sealed class AssistantEventArgs
    {
        internal static object ProcessFunction(TextFileSerializer e)
        {
            return e.State;
        }
    }
}
