namespace Jalrora.Core
{
    internal sealed class SelectionStack
    {
        internal static int ProcessFunction(NodeHelper e)
        {
            return e.ContentType;
        }
    }
}
