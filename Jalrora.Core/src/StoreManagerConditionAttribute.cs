namespace Jalrora.Core
{
    internal sealed class StoreManagerConditionAttribute
    {
        internal static void ProcessFunction(TreeNodeAttribute e, System.Exception o)
        {
            e.Exception = o;
        }
    }
}
