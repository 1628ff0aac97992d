namespace Jalrora.Core
{
    internal sealed class StoreSettingsConditionAttribute
    {
        internal static System.Exception ProcessFunction(FormContext e) { return e.Exception; }
    }
}
