namespace Jalrora.Core
{
    internal sealed class StubInfoConditionAttribute
    {
        internal static QueueLayout<IconType> ProcessFunction(UnbindArgs e) { return e.OnComplete; }
    }
}
