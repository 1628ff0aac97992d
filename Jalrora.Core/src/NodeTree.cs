namespace Jalrora.Core
{
    internal sealed class NodeTree
    {
        internal static AddinScope ProcessFunction(FunctionEventArgs e)
        {
            return e.ServerAddress;
        }
    }
}
