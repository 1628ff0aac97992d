namespace Jalrora.Core
{
    internal sealed class OutlineCollectionConditionAttribute
    {
        internal static void ProcessFunction(QueueTable e, string[] o)
        {
            e.Realms = o;
        }
    }
}
