namespace Jalrora.Core
{
    internal sealed class WindowSetConditionAttribute
    {
        internal static Callback<MenuLayout> ProcessFunction(SubscribeArgs e) { return e.OnFailure; }
    }
}
