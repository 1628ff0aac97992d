namespace Jalrora.Core
{
    internal sealed class OptionsSiteConditionAttribute
    {
        internal static void ProcessFunction(SubscribeArgs e, QueueLayout<MenuLayout> o)
        {
            e.OnFailure = o;
        }
    }
}
