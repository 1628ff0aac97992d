namespace Jalrora.Core
{
    internal sealed class NodeSerializerConditionAttribute
    {
        internal static void ProcessFunction(FileDesigner e, Bookmark o)
        {
            e.Send = o;
        }
    }
}
