namespace Jalrora.Core
{
    internal sealed class MethodEditorConditionAttribute
    {
        internal static void ProcessFunction(QueueLayout<TextFileStack> e, TextFileStack o)
        {
            e(o);
        }
    }
}
