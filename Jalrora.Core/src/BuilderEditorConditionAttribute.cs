namespace Jalrora.Core
{
    internal sealed class BuilderEditorConditionAttribute
    {
        internal static int ProcessFunction(StunClientSettings e)
        {
            return e.ServerPort;
        }
    }
}
