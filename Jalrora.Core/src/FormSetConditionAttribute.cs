namespace Jalrora.Core
{
    internal sealed class FormSetConditionAttribute
    {
        internal static void ProcessFunction(ToolbarLoader e, ConfigType o)
        {
            e.Version = o;
        }
    }
}
