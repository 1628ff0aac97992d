namespace Jalrora.Core
{
    internal sealed class MethodEditorConditionAttribute
    {
        internal static void ProcessFunction(Callback<TextFileStack> e, TextFileStack o)
        {
            e(o);
        }
    }
}
