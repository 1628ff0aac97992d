namespace Jalrora.Core
{
    internal sealed class StoreServiceConditionAttribute
    {
        internal static void ProcessFunction(CommandDictionary e, UnbindArgs o) { e.MethodArgs = o; }
    }
}
