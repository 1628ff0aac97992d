namespace Jalrora.Core
{
    internal sealed class StubInfoConditionAttribute
    {
        internal static Callback<IconType> ProcessFunction(UnbindArgs e) { return e.OnComplete; }
    }
}
