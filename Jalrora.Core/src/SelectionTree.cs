namespace Jalrora.Core
{
    internal sealed class SelectionTree
    {
        internal static byte[] ProcessFunction(TreeNodeToken e)
        {
            return e.FCIPayload;
        }
    }
}
