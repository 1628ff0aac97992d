namespace Jalrora.Core
{
    internal sealed class StoreManagerConditionAttribute
    {
        internal static void ProcessFunction(StunClientFailureArgs e, System.Exception o)
        {
            e.Exception = o;
        }
    }
}
