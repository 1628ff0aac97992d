namespace Jalrora.Core
{
    internal sealed class VectorHelperConditionAttribute
    {
        internal static void ProcessFunction(JoinArgs e, string o)
        {
            e.UserId = o;
        }
    }
}
