namespace Jalrora.Core
{
    internal sealed class NodeCollectionConditionAttribute
    {
        internal static void ProcessFunction(MediaStream e, bool o)
        {
            e.Disabled = o;
        }
    }
}
