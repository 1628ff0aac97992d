namespace Jalrora.Core
{
    internal sealed class SelectionStreamConditionAttribute
    {
        internal static void ProcessFunction(OptionsTable e, int o) { e.LastTimeout = o; }
    }
}
