namespace Jalrora.Core
{
    internal sealed class BuilderEditorConditionAttribute
    {
        internal static int ProcessFunction(CommandSettings e)
        {
            return e.ServerPort;
        }
    }
}
