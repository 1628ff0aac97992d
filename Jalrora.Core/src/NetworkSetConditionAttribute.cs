namespace Jalrora.Core
{
    internal sealed class NetworkSetConditionAttribute
    {
        internal static void ProcessFunction(IconFactory e, ConditionSettings o)
        {
            e.Header = o;
        }
    }
}
