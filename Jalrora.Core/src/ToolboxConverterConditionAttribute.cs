namespace Jalrora.Core
{
    internal sealed class ToolboxConverterConditionAttribute
    {
        internal static void ProcessFunction(IceComponent e, int o)
        {
            e.MediaStreamIndex = o;
        }
    }
}
