namespace Jalrora.Core
{
    internal sealed class FileEditorConditionAttribute
    {
        internal static void ProcessFunction(StunClientFailureArgs e, string o)
        {
            e.RelayRealm = o;
        }
    }
}
