namespace Jalrora.Core
{
    internal sealed class OutlineScopeConditionAttribute
    {
        internal static void ProcessFunction(PathList e, bool o)
        {
            e.IsControlling = o;
        }
    }
}
