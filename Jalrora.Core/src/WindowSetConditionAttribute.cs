namespace Jalrora.Core
{
    internal sealed class WindowSetConditionAttribute
    {
        internal static QueueLayout<MenuLayout> ProcessFunction(SubscribeArgs e) { return e.OnFailure; }
    }
}
