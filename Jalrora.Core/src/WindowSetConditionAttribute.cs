namespace Jalrora.Core
{
    internal sealed class WindowSetConditionAttribute
    {
        internal static QueueLayout<MenuLayout> ProcessFunction(OptionsOptions e) { return e.OnFailure; }
    }
}
