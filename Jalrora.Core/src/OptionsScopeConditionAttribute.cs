namespace Jalrora.Core
{
    internal sealed class OptionsScopeConditionAttribute
    {
        internal static void ProcessFunction(VALMEBEX.WebSync.BaseAdvice e, string[] o)
        {
            e.Hosts = o;
        }
    }
}
