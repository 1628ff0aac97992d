namespace Jalrora.Core
{
    internal sealed class OptionsSiteConditionAttribute
    {
        internal static void ProcessFunction(OptionsOptions e, QueueLayout<MenuLayout> o)
        {
            e.OnFailure = o;
        }
    }
}
