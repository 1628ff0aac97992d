namespace Jalrora.Core
{
    internal sealed class NodeSerializerConditionAttribute
    {
        internal static void ProcessFunction(TurnRequestEventArgs e, Bookmark o)
        {
            e.Send = o;
        }
    }
}
