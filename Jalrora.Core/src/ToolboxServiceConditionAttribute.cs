namespace Jalrora.Core
{
    internal sealed class ToolboxServiceConditionAttribute
    {
        internal static byte[] ProcessFunction(EditorContext e)
        {
            return e.MoreRawData;
        }
    }
}
