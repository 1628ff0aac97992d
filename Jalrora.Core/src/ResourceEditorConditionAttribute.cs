namespace Jalrora.Core
{
    internal sealed class ResourceEditorConditionAttribute
    {
        internal static void ProcessFunction(DatabaseCollection e, string[] o)
        {
            e.Tags = o;
        }
    }
}
