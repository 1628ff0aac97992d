namespace Jalrora.Core
{
    internal sealed class FileEditorConditionAttribute
    {
        internal static void ProcessFunction(TreeNodeAttribute e, string o)
        {
            e.RelayRealm = o;
        }
    }
}
