namespace Jalrora.Core
{
    internal sealed class MethodTokenConditionAttribute
    {
        internal static string ProcessFunction(VALMEBEX.WebSync.Subscription e)
        {
            return e.Tag;
        }
    }
}
