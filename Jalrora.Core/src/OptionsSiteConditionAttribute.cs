namespace Jalrora.Core
{
    internal sealed class OptionsSiteConditionAttribute
    {
        internal static void ProcessFunction(SubscribeArgs e, Callback<MenuLayout> o)
        {
            e.OnFailure = o;
        }
    }
}
